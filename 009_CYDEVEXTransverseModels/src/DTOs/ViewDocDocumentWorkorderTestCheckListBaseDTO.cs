/*
 * Links one IdDocumentWorkorder to one IdTestCheckList in a lightweight row. Beside each key it
 * carries only the code, number and text columns of the joined rows, under the
 * DocDocumentWorkorder and CatTestCheckList prefixes.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocDocumentWorkorderTestCheckListBaseDTO
    {
        public int Id { get; set; }
        public int IdDocumentWorkorder { get; set; }
        public string? DocDocumentWorkorderDocumentCode { get; set; }
        public int DocDocumentWorkorderDocumentNumber { get; set; }
        public int IdTestCheckList { get; set; }
        public string? CatTestCheckListTestCheckListCode { get; set; }
        /// <summary>
        /// Cmm is the only non-nullable string and has no initializer.
        /// </summary>
        public string Cmm { get; set; }
        public string? DocumentWorkorderTestCheckList { get; set; }
        public string? DocDocumentWorkorderDocumentWorkorder { get; set; }
        public string? DocDocumentWorkorderPrefix { get; set; }
        public string? DocDocumentWorkorderIdentifier { get; set; }
        public string? CatTestCheckListTestCheckList { get; set; }
    }
}
