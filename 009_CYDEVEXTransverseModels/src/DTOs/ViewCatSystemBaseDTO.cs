/*
 * A lighter system row: its own Id, SystemCode, Cmm and System text, plus IdSystem and two strings
 * under the CatSystemParent prefix. ViewCatSystemDTO holds the same members.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatSystemBaseDTO
        {
        public int Id { get; set; }

        public string SystemCode { get; set; }

        public int IdSystem { get; set; }

        public string CatSystemParentSystemCode { get; set; }

        public string Cmm { get; set; }

        public string System { get; set; }

        public string CatSystemParentSystem { get; set; }

        }
}
