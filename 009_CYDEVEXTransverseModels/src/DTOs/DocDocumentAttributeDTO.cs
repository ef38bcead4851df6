/*
 * Holds values with no logic; its three Id fields are int?, so each can hold null rather than
 * defaulting to 0.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentAttributeDTO
    {
        public int Id { get; set; }
        public string DocumentAttributeCode { get; set; }
        public int? IdDocument { get; set; }
        public int? IdAttribute { get; set; }
        public int? IdOptionAttribute { get; set; }

        public string? DocumentAttribute { get; set; } = null; // Extension

    }
}
