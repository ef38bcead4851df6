namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Links a contact to a document.
    /// </summary>
    public class DocDocumentContactDTO
    {
        public int Id { get; set; }
        public int IdDocument { get; set; }
        public int IdContact { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentContact { get; set; } = null; // Extension

    }
}
