/*
 * Mutable data carrier with no logic; IdDocumentWorkorder and IdTestCheckList are plain ints that
 * read 0 until set.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentWorkorderTestCheckListDTO
    {
        public int Id { get; set; }
        public int IdDocumentWorkorder { get; set; }
        public int IdTestCheckList { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentWorkorderTestCheckList { get; set; } = null; // Extension

    }
}
