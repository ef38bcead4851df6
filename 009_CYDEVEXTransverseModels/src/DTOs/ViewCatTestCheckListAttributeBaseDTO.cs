/*
 * A lighter row that pairs the IdTestCheckList and IdAttribute references, each with its code and
 * text, with an int Order, a Cmm and text. All members recur in ViewCatTestCheckListAttributeDTO.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatTestCheckListAttributeBaseDTO
        {
        public int Id { get; set; }

        public int IdTestCheckList { get; set; }

        public string CatTestCheckListTestCheckListCode { get; set; }

        public int IdAttribute { get; set; }

        public string CatAttributeAttributeCode { get; set; }

        /// <summary>
        /// Order is a non-nullable int, and this class does not prevent duplicates or gaps.
        /// </summary>
        public int Order { get; set; }

        public string Cmm { get; set; }

        public string TestCheckListAttribute { get; set; }

        public string CatTestCheckListTestCheckList { get; set; }

        public string CatAttributeAttribute { get; set; }

        }
}
