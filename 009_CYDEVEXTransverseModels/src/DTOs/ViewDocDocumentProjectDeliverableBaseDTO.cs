/*
 * Carries a compact link between one project document and one deliverable, holding both integer
 * keys plus the code, name and identifier text from each side, in the same shape as the branch
 * base DTO but with deliverable fields.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocDocumentProjectDeliverableBaseDTO
{
    public int Id { get; set; }

    public int IdDocumentProject { get; set; }
    public string DocumentProjectDeliverable { get; set; } = null;

    public string DocDocumentProjectDocumentCode { get; set; }
    public string DocDocumentProjectDocumentProject { get; set; } = null;
    public string DocDocumentProjectPrefix { get; set; } = null;
    public int DocDocumentProjectDocumentNumber { get; set; }
    public string DocDocumentProjectIdentifier { get; set; } = null;

    public int IdDeliverable { get; set; }
    public string ProDeliverableDeliverableCode { get; set; }
    public string ProDeliverableDeliverable { get; set; } = null;

    public string Cmm { get; set; }
}
