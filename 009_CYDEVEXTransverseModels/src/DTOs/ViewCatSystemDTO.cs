/*
 * A system row with the same members as ViewCatSystemBaseDTO plus CatSystemParentIdSystem and
 * CatSystemParentCmm, giving the CatSystemParent group its own id and Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatSystemDTO
        {
        public int Id { get; set; }

        public string SystemCode { get; set; }

        public int IdSystem { get; set; }

        public string CatSystemParentSystemCode { get; set; }

        /// <summary>
        /// This is an int separate from IdSystem, and neither is checked against the other here.
        /// </summary>
        public int CatSystemParentIdSystem { get; set; }

        public string CatSystemParentCmm { get; set; }

        public string Cmm { get; set; }

        public string System { get; set; }

        public string CatSystemParentSystem { get; set; }

        }
}
