/*
 * Carries every member of ViewDocPrioritySubtypeDocumentBaseObject plus the remaining columns of
 * the linked subtype-document and priority-document records, prefixed DocSubtypeDocument and
 * DocPriorityDocument. It has no base class, so the shared members are declared twice and must be
 * kept matching by hand.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocPrioritySubtypeDocumentObject
{
    public int Id { get; set; }
    public string Uid { get; set; } = null!;
    public string Eid { get; set; } = null!;
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string PrioritySubtypeDocument { get; set; } = null!;
    public string PrioritySubtypeDocumentCode { get; set; } = null!;
    public int IdSubtypeDocument { get; set; }
    public string? DocSubtypeDocumentSubtypeDocument { get; set; } = null!;
    public string? DocSubtypeDocumentPrefix { get; set; } = null!;
    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; } = null!;
    /// <summary>
    /// The subtype-document settings are plain ints and bools, so unset values read 0 or false.
    /// </summary>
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
    /// <summary>
    /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are ints rather than bools, so they
    /// can hold more than two values; nothing in this class restricts their range.
    /// </summary>
    public int DocSubtypeDocumentTypePayment { get; set; }
    public int DocSubtypeDocumentShowPendingDocument { get; set; }
    public bool DocSubtypeDocumentAmountAssistant { get; set; }
    public bool DocSubtypeDocumentShowValuesExecuted { get; set; }
    public int DocSubtypeDocumentFilesAttachmentsApp { get; set; }
    public string DocSubtypeDocumentCmm { get; set; } = null!;
    public int IdPriorityDocument { get; set; }
    public string? DocPriorityDocumentPriorityDocument { get; set; } = null!;
    public string DocPriorityDocumentPriorityDocumentCode { get; set; } = null!;
    public int DocPriorityDocumentTimeResponse { get; set; }
    public int DocPriorityDocumentIdTypeDocument { get; set; }
    public int DocPriorityDocumentIdStrategyPriority { get; set; }
    /// <summary>
    /// Order from the priority document stays nullable, matching the Order property of the
    /// priority-document objects.
    /// </summary>
    public int? DocPriorityDocumentOrder {get;set;}
    public string DocPriorityDocumentCmm { get; set; } = null!;
    public string? Multicompany { get; set; } = null!;
    public string Cmm { get; set; } = null!;
}
