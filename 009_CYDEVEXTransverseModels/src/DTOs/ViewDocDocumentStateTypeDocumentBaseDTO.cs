/*
 * Holds a reduced set of fields for a document's state record, with no behavior: numeric ids each
 * paired with a code string, plus optional text fields that start as null.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// DTO base para ViewDocDocumentStateTypeDocument
/// </summary>
public class ViewDocDocumentStateTypeDocumentBaseDTO
{
    public int Id { get; set; }

    public string Grades { get; set; }

    public int IdDocument { get; set; }

    public string DocDocumentDocumentCode { get; set; }

    public int DocDocumentDocumentNumber { get; set; }

    public int IdStateTypeDocument { get; set; }

    public string DocStateTypeDocumentStateTypeDocumentCode { get; set; }

    public int IdReasonstate { get; set; }

    public string DocReasonstateReasonstateCode { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// These six are declared nullable and start as null, so reading them without a null check is
    /// only sound after they have been assigned.
    /// </summary>
    public string? DocumentStateTypeDocument { get; set; } = null;
    public string? DocDocumentDocument { get; set; } = null;
    public string? DocDocumentPrefix { get; set; } = null;
    public string? DocDocumentIdentifier { get; set; } = null;
    public string? DocStateTypeDocumentStateTypeDocument { get; set; } = null;
    public string? DocReasonstateReasonstate { get; set; } = null;
}
