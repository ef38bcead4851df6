/*
 * Holds one document subtype as settable properties: name, code, prefix and counter, a link to its
 * type document by IdTypeDocument, and a set of bool switches and int settings. The class has no
 * behaviour of its own.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class DocSubtypeDocumentDTO
{
    public int Id { get; set; }
    public string SubtypeDocument { get; set; } = null;
    public string SubtypeDocumentCode { get; set; }
    public string Prefix { get; set; } = null;
    /// <summary>
    /// Consecutive and Prefix are stored independently; nothing here combines them or advances the
    /// counter.
    /// </summary>
    public int Consecutive { get; set; }
    public int IdTypeDocument { get; set; }
    public bool SchedulePlanned { get; set; }
    public bool AddApplicant { get; set; }
    public bool SeeCenterCost { get; set; }
    public bool SeeIncoterm { get; set; }
    public bool ValUrgent { get; set; }
    public bool BlockDispatch { get; set; }
    public bool CloseReq { get; set; }
    public bool ExecuteReturn { get; set; }
    public int TypePayment { get; set; }
    public int ShowPendingDocument { get; set; }
    public bool AmountAssistant { get; set; }
    public bool ShowValuesExecuted { get; set; }
    public int FilesAttachmentsApp { get; set; }
    public string Cmm { get; set; }
}
