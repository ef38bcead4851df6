/*
 * Flat view row for a subtype reading with both linked document subtypes expanded. It carries
 * every column of ViewDocSubtypeReadingBaseObject plus, for the target and for the origin, the
 * subtype's settings from Consecutive through Cmm. The two expanded groups hold the same sixteen
 * columns in the same order, so a column added to one usually belongs in the other.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocSubtypeReadingObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }

    public string SubtypeReadingCode { get; set; }

    /// <summary>
    /// Only the Id is nullable. When IdSubtypeDocument is null, the int and bool DocSubtypeDocument
    /// columns below still read 0 and false, so check the Id before relying on them: a reading with
    /// no target gives IdSubtypeDocument null, DocSubtypeDocumentConsecutive 0 and
    /// DocSubtypeDocumentCloseReq false.
    /// </summary>
    public int? IdSubtypeDocument { get; set; }
    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }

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
    /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are int, not bool, in both groups.
    /// </summary>
    public int DocSubtypeDocumentTypePayment { get; set; }

    public int DocSubtypeDocumentShowPendingDocument { get; set; }

    public bool DocSubtypeDocumentAmountAssistant { get; set; }

     public bool DocSubtypeDocumentShowValuesExecuted { get; set; }

    public int DocSubtypeDocumentFilesAttachmentsApp { get; set; }

    public string DocSubtypeDocumentCmm { get; set; }

    /// <summary>
    /// The same holds for the origin: a null IdSubtypeDocumentOrigin leaves the
    /// DocSubtypeDocumentOrigin numbers and flags at 0 and false, not null.
    /// </summary>
    public int? IdSubtypeDocumentOrigin { get; set; }
    public string DocSubtypeDocumentOriginSubtypeDocumentCode { get; set; }

    public int DocSubtypeDocumentOriginConsecutive { get; set; }

    public int DocSubtypeDocumentOriginIdTypeDocument { get; set; }

    public bool DocSubtypeDocumentOriginSchedulePlanned { get; set; }

    public bool DocSubtypeDocumentOriginAddApplicant { get; set; }

    public bool DocSubtypeDocumentOriginSeeCenterCost { get; set; }

    public bool DocSubtypeDocumentOriginSeeIncoterm { get; set; }

    public bool DocSubtypeDocumentOriginValUrgent { get; set; }

    public bool DocSubtypeDocumentOriginBlockDispatch { get; set; }

    public bool DocSubtypeDocumentOriginCloseReq { get; set; }

    public bool DocSubtypeDocumentOriginExecuteReturn { get; set; }

    public int DocSubtypeDocumentOriginTypePayment { get; set; }

    public int DocSubtypeDocumentOriginShowPendingDocument { get; set; }

    public bool DocSubtypeDocumentOriginAmountAssistant { get; set; }

     public bool DocSubtypeDocumentOriginShowValuesExecuted { get; set; }

    public int DocSubtypeDocumentOriginFilesAttachmentsApp { get; set; }

    public string DocSubtypeDocumentOriginCmm { get; set; }

    public string Cmm { get; set; }
	
	/// <summary>
	/// The null initialisers match the string default and have no effect.
	/// </summary>
	public string SubtypeReading  { get; set; }= null;
	
	public string DocSubtypeDocumentSubtypeDocument  { get; set; }= null;
	
	public string DocSubtypeDocumentPrefix  { get; set; }= null;
	
	public string DocSubtypeDocumentOriginSubtypeDocument  { get; set; }= null;
	
	public string DocSubtypeDocumentOriginPrefix  { get; set; }= null;
	public string Multicompany  { get; set; }= null;
}
