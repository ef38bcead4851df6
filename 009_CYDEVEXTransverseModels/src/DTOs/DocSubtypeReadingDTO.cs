/*
 * Links a subtype reading, by name and code, to two optional subtype document ids, where null
 * means no link.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class DocSubtypeReadingDTO
{
    public int Id { get; set; }
    public string SubtypeReading { get; set; } = null;
    public string SubtypeReadingCode { get; set; }
    public int? IdSubtypeDocument { get; set; }
    public int? IdSubtypeDocumentOrigin { get; set; }
    public string Cmm { get; set; }
}
