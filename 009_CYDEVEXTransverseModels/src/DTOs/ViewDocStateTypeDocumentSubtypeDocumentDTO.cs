namespace CYDEVEX.Transverse.Models.DTOs;
/// <summary>
/// Contains every member of ViewDocStateTypeDocumentSubtypeDocumentBaseDTO, with the same names and
/// types, and expands three references in full. These are the source state (DocStateTypeDocument),
/// the subtype document (DocSubtypeDocument) and the destination state
/// (DocStateTypeDocumentDestination). Source and destination states carry identical field sets
/// under different prefixes, so any change to one group should be mirrored in the other. The class
/// has no logic: nothing checks that the prefixed fields match their Id keys, or that the source
/// and destination ids differ. Value-type properties default to 0, false and 0.0 when unset.
/// </summary>
public class ViewDocStateTypeDocumentSubtypeDocumentDTO
{
    public int Id { get; set; }
    /// <summary>
    /// Source state group: IdStateTypeDocument followed by its DocStateTypeDocument fields.
    /// </summary>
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
    public string StateTypeDocumentSubtypeDocument { get; set; } = null;
    /// <summary>
    /// Subtype-document group, with the same field set as in ViewDocPrioritySubtypeDocumentDTO.
    /// </summary>
    public int IdSubtypeDocument { get; set; }
    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
    public string DocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string DocSubtypeDocumentPrefix { get; set; } = null;
    public int DocSubtypeDocumentConsecutive { get; set; }
    public int DocSubtypeDocumentIdTypeDocument { get; set; }
    public bool DocSubtypeDocumentSchedulePlanned { get; set; }
    public bool DocSubtypeDocumentAddApplicant { get; set; }
    public bool DocSubtypeDocumentSeeCenterCost { get; set; }
    public bool DocSubtypeDocumentSeeIncoterm { get; set; }
    public bool DocSubtypeDocumentValUrgent { get; set; }
    public bool DocSubtypeDocumentBlockDispatch { get; set; }
    public bool DocSubtypeDocumentCloseReq { get; set; }
    public bool DocSubtypeDocumentExecuteReturn { get; set; }
    public int DocSubtypeDocumentTypePayment { get; set; }
    public int DocSubtypeDocumentShowPendingDocument { get; set; }
    public bool DocSubtypeDocumentAmountAssistant { get; set; }
    public bool DocSubtypeDocumentShowValuesExecuted { get; set; }
    public int DocSubtypeDocumentFilesAttachmentsApp { get; set; }
    public string DocSubtypeDocumentCmm { get; set; }
    /// <summary>
    /// Destination state group, which mirrors the source state group above field for field under
    /// the Destination prefix.
    /// </summary>
    public int IdStateTypeDocumentDestination { get; set; }
    public string DocStateTypeDocumentDestinationStateTypeDocumentCode { get; set; }
    public string DocStateTypeDocumentDestinationStateTypeDocument { get; set; } = null;
    public string DocStateTypeDocumentDestinationColor { get; set; } = null;
    public bool DocStateTypeDocumentDestinationAffectsIndicator { get; set; }
    public bool DocStateTypeDocumentDestinationEditDocument { get; set; }
    public int DocStateTypeDocumentDestinationOrder { get; set; }
    public bool DocStateTypeDocumentDestinationCanReturn { get; set; }
    public bool DocStateTypeDocumentDestinationAffectsInventory { get; set; }
    public int DocStateTypeDocumentDestinationIdTypeDocument { get; set; }
    public string DocStateTypeDocumentDestinationDescription { get; set; }
    public bool DocStateTypeDocumentDestinationObservationsMandatory { get; set; }
    public bool DocStateTypeDocumentDestinationReasonMandatory { get; set; }
    public string DocStateTypeDocumentDestinationCmm { get; set; }
    /// <summary>
    /// TimeOfExecution and SpFinalexecution belong to the link itself, not to any of the three
    /// expanded records.
    /// </summary>
    public double TimeOfExecution { get; set; }
    public string SpFinalexecution { get; set; } = null;
    public string Cmm { get; set; }
}
