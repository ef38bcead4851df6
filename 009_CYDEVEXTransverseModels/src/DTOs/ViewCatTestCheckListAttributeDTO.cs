/*
 * The full form of the test-checklist and attribute row. It adds the checklist's Alive flag and
 * Cmm and the attribute's IdUnit and Cmm to the base members, and it holds data only.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatTestCheckListAttributeDTO
        {
        public int Id { get; set; }

        public int IdTestCheckList { get; set; }

        public string CatTestCheckListTestCheckListCode { get; set; }

        /// <summary>
        /// Alive is a plain bool, so it reads false when never set.
        /// </summary>
        public bool CatTestCheckListAlive { get; set; }

        public string CatTestCheckListCmm { get; set; }

        public int IdAttribute { get; set; }

        public string CatAttributeAttributeCode { get; set; }

        /// <summary>
        /// CatAttributeIdUnit is a non-nullable int and reads 0 when unset.
        /// </summary>
        public int CatAttributeIdUnit { get; set; }

        public string CatAttributeCmm { get; set; }

        public int Order { get; set; }

        public string Cmm { get; set; }

        public string TestCheckListAttribute { get; set; }

        public string CatTestCheckListTestCheckList { get; set; }

        public string CatAttributeAttribute { get; set; }

        }
}
