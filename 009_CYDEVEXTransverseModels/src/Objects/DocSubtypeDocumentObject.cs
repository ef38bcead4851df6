/*
 * Holds one document subtype's settings, meaning its numbering fields and many display and
 * behavior switches, as plain properties. No switch acts inside this class; each only matters
 * where other code reads it.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_subtype_document Object
/// </summary>
public class DocSubtypeDocumentObject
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

    /// <summary>
    /// Plain int; nothing in this class increments it or guards it against reuse.
    /// </summary>
    public int Consecutive { get; set; }

    public int IdTypeDocument { get; set; }

    /// <summary>
    /// Starts as null, so a subtype with no prefix must be handled by whatever builds text from it.
    /// </summary>
    public string Prefix { get; set; } = null;

    public bool SchedulePlanned { get; set; }

    public bool AddApplicant { get; set; }

    public bool SeeCenterCost { get; set; }

    public bool SeeIncoterm { get; set; }

    public bool ValUrgent { get; set; }

    public bool BlockDispatch { get; set; }

    public bool CloseReq { get; set; }

    public bool ExecuteReturn { get; set; }

    /// <summary>
    /// These int settings can hold more than two values, unlike the bool switches around them, and
    /// their allowed range is not enforced here.
    /// </summary>
    public int TypePayment { get; set; }

    /// <summary>
    /// Named like a switch but typed int, so it does not behave as a true or false setting.
    /// </summary>
    public int ShowPendingDocument { get; set; }

    public bool AmountAssistant { get; set; }

    public bool ShowValuesExecuted { get; set; }

    /// <summary>
    /// Another int setting with no range enforced in this class.
    /// </summary>
    public int FilesAttachmentsApp { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string SubtypeDocument { get; set; } = null;
}
