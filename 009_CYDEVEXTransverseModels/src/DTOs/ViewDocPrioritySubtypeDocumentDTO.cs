/*
 * Contains every member of ViewDocPrioritySubtypeDocumentBaseDTO, with the same names and types.
 * It adds the full set of subtype-document settings and the priority document's response time,
 * type, strategy and order. The class holds no logic. Copying to or from the base DTO has to go
 * property by property, because the two types are not related by inheritance.
 */
namespace CYDEVEX.Transverse.Models.DTOs;
public class ViewDocPrioritySubtypeDocumentDTO
{
    public int Id { get; set; }
    public string PrioritySubtypeDocumentCode { get; set; }
    public string PrioritySubtypeDocument { get; set; } = null;
    public int IdSubtypeDocument { get; set; }
    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
    public string DocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string DocSubtypeDocumentPrefix { get; set; } = null;
    /// <summary>
    /// DocSubtypeDocumentConsecutive is a plain int that defaults to 0 when unset; this class never
    /// increments it.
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
    /// These three settings are ints among bools, so they can hold more than two values. The class
    /// places no limits on their range.
    /// </summary>
    public int DocSubtypeDocumentTypePayment { get; set; }
    public int DocSubtypeDocumentShowPendingDocument { get; set; }
    public bool DocSubtypeDocumentAmountAssistant { get; set; }
    public bool DocSubtypeDocumentShowValuesExecuted { get; set; }
    public int DocSubtypeDocumentFilesAttachmentsApp { get; set; }
    public string DocSubtypeDocumentCmm { get; set; }
    public int IdPriorityDocument { get; set; }
    public string DocPriorityDocumentPriorityDocumentCode { get; set; }
    public string DocPriorityDocumentPriorityDocument { get; set; } = null;
    public int DocPriorityDocumentTimeResponse { get; set; }
    public int DocPriorityDocumentIdTypeDocument { get; set; }
    public int DocPriorityDocumentIdStrategyPriority { get; set; }
    /// <summary>
    /// DocPriorityDocumentOrder stays nullable here, so a missing order arrives as null rather than
    /// 0.
    /// </summary>
    public Nullable<int> DocPriorityDocumentOrder { get; set; }
    public string DocPriorityDocumentCmm { get; set; }
    public string Cmm { get; set; }
}
