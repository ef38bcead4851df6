/*
 * Assessment row with an Enabled flag and its subtype document's code, name and prefix flattened
 * in under the DocSubtypeDocument prefix, as plain auto-properties.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocAssessmentBaseDTO
{

    public int Id { get; set; }

    public string? AssessmentCode { get; set; }

    /// <summary>
    /// Reads false when unset, so a default-constructed instance is not enabled.
    /// </summary>
    public bool Enabled { get; set; }

    public int IdSubtypeDocument { get; set; }

    public string? DocSubtypeDocumentSubtypeDocumentCode { get; set; }

    public string? Cmm { get; set; }

    #nullable disable
    public string Assessment { get; set; } = null;

    public string DocSubtypeDocumentSubtypeDocument { get; set; } = null;

    public string DocSubtypeDocumentPrefix { get; set; } = null;
    #nullable restore

}
