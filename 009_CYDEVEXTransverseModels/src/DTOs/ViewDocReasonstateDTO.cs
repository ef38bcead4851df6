/*
 * Has every member of ViewDocReasonstateBaseDTO and adds the referenced state's flags, order,
 * description and color under the DocStateTypeDocument prefix. All the state flags are
 * non-nullable bools, so a state that was not loaded reads as false everywhere, and its order
 * reads as 0.
 */
namespace CYDEVEX.Transverse.Models.DTOs;
public class ViewDocReasonstateDTO
{
    public int Id { get; set; }
    public string ReasonstateCode { get; set; }
    public string Reasonstate { get; set; } = null;
    public int IdStateTypeDocument { get; set; }
    public string DocStateTypeDocumentStateTypeDocumentCode { get; set; }
    public string DocStateTypeDocumentStateTypeDocument { get; set; } = null;
    public bool DocStateTypeDocumentAffectsIndicator { get; set; }
    public bool DocStateTypeDocumentEditDocument { get; set; }
    public int DocStateTypeDocumentOrder { get; set; }
    public bool DocStateTypeDocumentCanReturn { get; set; }
    public bool DocStateTypeDocumentAffectsInventory { get; set; }
    public int DocStateTypeDocumentIdTypeDocument { get; set; }
    public string DocStateTypeDocumentDescription { get; set; }
    public bool DocStateTypeDocumentObservationsMandatory { get; set; }
    public bool DocStateTypeDocumentReasonMandatory { get; set; }
    public string DocStateTypeDocumentCmm { get; set; }
    /// <summary>
    /// The state color is placed after the other state fields, but like the other strings it is
    /// null unless it is set.
    /// </summary>
    public string DocStateTypeDocumentColor { get; set; } = null;
    public string Cmm { get; set; }
}
