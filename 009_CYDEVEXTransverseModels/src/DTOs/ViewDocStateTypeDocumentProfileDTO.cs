/*
 * Has every member of ViewDocStateTypeDocumentProfileBaseDTO and adds the full state-type document
 * fields and the profile's description, flags and Cmm. The state fields are non-nullable and
 * default to false or 0. The profile flags are nullable and can be left unset.
 */
namespace CYDEVEX.Transverse.Models.DTOs;
public class ViewDocStateTypeDocumentProfileDTO
{
    public int Id { get; set; }
    public int IdStateTypeDocument { get; set; }
    public string DocStateTypeDocumentStateTypeDocumentCode { get; set; }
    public string DocStateTypeDocumentStateTypeDocument { get; set; } = null;
    public string DocStateTypeDocumentColor { get; set; } = null;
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
    public string StateTypeDocumentProfile { get; set; } = null;
    public int IdProfile { get; set; }
    public string SegProfileProfileCode { get; set; }
    public string SegProfileProfile { get; set; } = null;
    public string SegProfileDescription { get; set; }
    /// <summary>
    /// These three profile flags are Nullable bools, so each one has three states (true, false or
    /// null). A check such as == true treats null as false.
    /// </summary>
    public Nullable<bool> SegProfileShowButtons { get; set; }
    public Nullable<bool> SegProfileForClient { get; set; }
    public Nullable<bool> SegProfileForSupplier { get; set; }
    public string SegProfileCmm { get; set; }
    public string Cmm { get; set; }
}
