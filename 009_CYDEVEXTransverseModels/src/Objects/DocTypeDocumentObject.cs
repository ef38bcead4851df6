/*
 * Holds one document type with its display and behavior switches, as plain properties. The
 * switches do nothing inside this class and only take effect where other code reads them.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_type_document Object
/// </summary>
public class DocTypeDocumentObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string TypeDocumentCode { get; set; }

    /// <summary>
    /// Each of these bools defaults to false when not set, so a new instance has every switch off.
    /// </summary>
    public bool IsDispatch { get; set; }

    public bool ShowStorage { get; set; }

    public bool ShowCenterCost { get; set; }

    public bool ShowIncoterm { get; set; }

    /// <summary>
    /// Both flags are stored on their own; nothing here stops them from being true together.
    /// </summary>
    public bool CanBeMajor { get; set; }

    public bool CanBeMinor { get; set; }

    public bool IsUrgent { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string TypeDocument { get; set; } = null;
}
