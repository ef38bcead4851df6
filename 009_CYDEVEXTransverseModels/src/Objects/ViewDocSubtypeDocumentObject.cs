/*
 * Flat view row for a document subtype joined with its document type. It holds every property of
 * ViewDocSubtypeDocumentBaseObject plus eight DocTypeDocument columns, from IsDispatch through
 * Cmm, and it declares them separately instead of inheriting. Nothing here computes anything.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocSubtypeDocumentObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }

    public string SubtypeDocumentCode { get; set; }

    public int Consecutive { get; set; }

    public int IdTypeDocument { get; set; }
    public string DocTypeDocumentTypeDocumentCode { get; set; }

    /// <summary>
    /// The type's flags are non-nullable bools, so with no type loaded they all read false.
    /// </summary>
    public bool DocTypeDocumentIsDispatch { get; set; }

    public bool DocTypeDocumentShowStorage { get; set; }

    /// <summary>
    /// The type's ShowCenterCost and ShowIncoterm flags and the subtype's SeeCenterCost and
    /// SeeIncoterm below are separate values; this class keeps both pairs and combines neither.
    /// </summary>
    public bool DocTypeDocumentShowCenterCost { get; set; }

    public bool DocTypeDocumentShowIncoterm { get; set; }

    public bool DocTypeDocumentCanBeMajor { get; set; }

    public bool DocTypeDocumentCanBeMinor { get; set; }

    public bool DocTypeDocumentIsUrgent { get; set; }

    public string DocTypeDocumentCmm { get; set; }

    public bool SchedulePlanned { get; set; }

    public bool AddApplicant { get; set; }

    public bool SeeCenterCost { get; set; }

    public bool SeeIncoterm { get; set; }

    public bool ValUrgent { get; set; }

    public bool BlockDispatch { get; set; }

    public bool CloseReq { get; set; }

    public bool ExecuteReturn { get; set; }

    /// <summary>
    /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are int, not bool, so more than two
    /// values fit.
    /// </summary>
    public int TypePayment { get; set; }

    public int ShowPendingDocument { get; set; }

    public bool AmountAssistant { get; set; }

     public bool ShowValuesExecuted { get; set; }

    public int FilesAttachmentsApp { get; set; }

    public string Cmm { get; set; }
	
	public string SubtypeDocument  { get; set; }= null;
	
	public string Prefix  { get; set; }= null;
	
	public string DocTypeDocumentTypeDocument  { get; set; }= null;
	public string Multicompany  { get; set; }= null;
}
