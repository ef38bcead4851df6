
/*
 * Carries one row of the quality-base view, linking a quality entry to a project through IdQuality
 * and IdDocumentProject, together with their codes, names, number, prefix and identifier.
 * ProQualityQuality is nullable yet initialised with null!, so it starts null like the other
 * strings.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// A DTO representing the database table "ViewDocDocumentProjectQualityBase"
/// </summary>
public class ViewDocDocumentProjectQualityBaseDTO
{
    public int Id { get; set; }
    public string? DocumentProjectQuality { get; set; } = null;
    public int IdQuality { get; set; }
    public string ProQualityQualityCode { get; set; } = null!;
    public string? ProQualityQuality { get; set; } = null!;
    public int IdDocumentProject { get; set; }
    public string DocDocumentProjectDocumentCode { get; set; } = null!;
    public string? DocDocumentProjectDocumentProject { get; set; }
    public int DocDocumentProjectDocumentNumber { get; set; }
    public string? DocDocumentProjectPrefix { get; set; } = null;
    public string? Cmm { get; set; } = null;
    public string? DocDocumentProjectIdentifier { get; set; } = null;
}
