/*
 * Flat view row for a document subtype with its own settings and, from its document type, only the
 * code and name. ViewDocSubtypeDocumentObject declares all of these properties again and adds the
 * type's flags, without inheriting from this class.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocSubtypeDocumentBaseObject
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

    /// <summary>
    /// IdTypeDocument is a plain int, so an unset link reads 0, not null.
    /// </summary>
    public int IdTypeDocument { get; set; }
    public string DocTypeDocumentTypeDocumentCode { get; set; }

    public bool SchedulePlanned { get; set; }

    public bool AddApplicant { get; set; }

    public bool SeeCenterCost { get; set; }

    public bool SeeIncoterm { get; set; }

    public bool ValUrgent { get; set; }

    public bool BlockDispatch { get; set; }

    public bool CloseReq { get; set; }

    public bool ExecuteReturn { get; set; }

    /// <summary>
    /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are int rather than bool, so they
    /// can carry more than two values.
    /// </summary>
    public int TypePayment { get; set; }

    public int ShowPendingDocument { get; set; }

    public bool AmountAssistant { get; set; }

     public bool ShowValuesExecuted { get; set; }

    public int FilesAttachmentsApp { get; set; }

    public string Cmm { get; set; }
	
	/// <summary>
	/// Initialising these strings to null matches their default and changes nothing.
	/// </summary>
	public string SubtypeDocument  { get; set; }= null;
	
	public string Prefix  { get; set; }= null;
	
	public string DocTypeDocumentTypeDocument  { get; set; }= null;
	public string Multicompany  { get; set; }= null;
}
