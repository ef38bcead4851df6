/*
 * Wider form of ViewDocAssessmentBaseDTO, declared separately. It carries every subtype-document
 * column, including its counter, bool flags, int settings and comment, under the
 * DocSubtypeDocument prefix.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocAssessmentDTO
{

    public int Id { get; set; }

    public string? AssessmentCode { get; set; }

    public bool Enabled { get; set; }

    public int IdSubtypeDocument { get; set; }

    public string? DocSubtypeDocumentSubtypeDocumentCode { get; set; }

    /// <summary>
    /// A plain int stored as given, and nothing in this type advances it.
    /// </summary>
    public int DocSubtypeDocumentConsecutive { get; set; }

    public int DocSubtypeDocumentIdTypeDocument { get; set; }

    /// <summary>
    /// These bool flags are non-nullable, so any that are not filled read false.
    /// </summary>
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
    /// can hold more than two values, and their meaning lies with the code that reads them.
    /// </summary>
    public int DocSubtypeDocumentTypePayment { get; set; }

    public int DocSubtypeDocumentShowPendingDocument { get; set; }

    public bool DocSubtypeDocumentAmountAssistant { get; set; }

    public bool DocSubtypeDocumentShowValuesExecuted { get; set; }

    public int DocSubtypeDocumentFilesAttachmentsApp { get; set; }

    public string? DocSubtypeDocumentCmm { get; set; }

    public string? Cmm { get; set; }
    
    #nullable disable
    public string Assessment { get; set; } = null;

    public string DocSubtypeDocumentSubtypeDocument { get; set; } = null;

    public string DocSubtypeDocumentPrefix { get; set; } = null;
    #nullable restore

}
