/*
 * Holds a state of a type document, with its color, behavior flags, order, description and
 * mandatory-input flags, plus the code and name of the type document it belongs to.
 */
namespace CYDEVEX.Transverse.Models.DTOs;
public class ViewDocStateTypeDocumentBaseDTO
{
    public int Id { get; set; }
    public string StateTypeDocumentCode { get; set; }
    public string StateTypeDocument { get; set; } = null;
    public string Color { get; set; } = null;
    public bool AffectsIndicator { get; set; }
    public bool EditDocument { get; set; }
    /// <summary>
    /// Order is a non-nullable int, so an unset order is 0 and sorts the same as a real 0.
    /// </summary>
    public int Order { get; set; }
    public bool CanReturn { get; set; }
    public bool AffectsInventory { get; set; }
    public int IdTypeDocument { get; set; }
    public string DocTypeDocumentTypeDocumentCode { get; set; }
    public string DocTypeDocumentTypeDocument { get; set; } = null;
    public string Description { get; set; }
    public bool ObservationsMandatory { get; set; }
    public bool ReasonMandatory { get; set; }
    public string Cmm { get; set; }
}
