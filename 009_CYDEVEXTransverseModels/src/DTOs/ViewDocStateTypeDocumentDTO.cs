/*
 * Contains every member of ViewDocStateTypeDocumentBaseDTO and adds the referenced type document's
 * flags under the DocTypeDocument prefix. There is no inheritance between the two classes, and no
 * code keeps their shared properties in step. All the added flags are plain bools that default to
 * false.
 */
namespace CYDEVEX.Transverse.Models.DTOs;
public class ViewDocStateTypeDocumentDTO
{
    public int Id { get; set; }
    public string StateTypeDocumentCode { get; set; }
    public string StateTypeDocument { get; set; } = null;
    public string Color { get; set; } = null;
    public bool AffectsIndicator { get; set; }
    public bool EditDocument { get; set; }
    public int Order { get; set; }
    public bool CanReturn { get; set; }
    public bool AffectsInventory { get; set; }
    public int IdTypeDocument { get; set; }
    public string DocTypeDocumentTypeDocumentCode { get; set; }
    public string DocTypeDocumentTypeDocument { get; set; } = null;
    /// <summary>
    /// These seven type-document flags repeat the same group found in the priority-document DTO.
    /// </summary>
    public bool DocTypeDocumentIsDispatch { get; set; }
    public bool DocTypeDocumentShowStorage { get; set; }
    public bool DocTypeDocumentShowCenterCost { get; set; }
    public bool DocTypeDocumentShowIncoterm { get; set; }
    public bool DocTypeDocumentCanBeMajor { get; set; }
    public bool DocTypeDocumentCanBeMinor { get; set; }
    public bool DocTypeDocumentIsUrgent { get; set; }
    public string DocTypeDocumentCmm { get; set; }
    public string Description { get; set; }
    public bool ObservationsMandatory { get; set; }
    public bool ReasonMandatory { get; set; }
    public string Cmm { get; set; }
}
