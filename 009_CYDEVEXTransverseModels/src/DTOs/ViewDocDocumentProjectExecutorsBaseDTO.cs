/*
 * Carries one row of the executors-base view: the link's Id, the executor's id, code and name, and
 * the linked project's id, code, number, prefix and identifier, with no behaviour.
 * ProExecutorsExecutorsCode and DocDocumentProjectDocumentCode are declared non-null but hold null
 * until assigned.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// A DTO representing the database table "ViewDocDocumentProjectExecutorsBase"
/// </summary>
public class ViewDocDocumentProjectExecutorsBaseDTO
{
    public int Id { get; set; }
    public string? DocumentProjectExecutors { get; set; } = null;
    public int IdExecutors { get; set; }
    public string ProExecutorsExecutorsCode { get; set; } = null!;
    public string? ProExecutorsExecutors { get; set; } = null;
    public int IdDocumentProject { get; set; }
    public string DocDocumentProjectDocumentCode { get; set; } = null!;
    public string? DocDocumentProjectDocumentProject { get; set; } = null;
    public int DocDocumentProjectDocumentNumber { get; set; }
    public string? DocDocumentProjectPrefix { get; set; } = null;
    public string? Cmm { get; set; }
    public string? DocDocumentProjectIdentifier { get; set; } = null;
}
