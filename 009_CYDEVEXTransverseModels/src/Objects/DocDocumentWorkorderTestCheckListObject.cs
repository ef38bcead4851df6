/*
 * Links a work order to a test check list entry through two ids plus the shared audit fields, as
 * plain properties with no behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_document_workorder_test_check_list Object
/// </summary>
public class DocDocumentWorkorderTestCheckListObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    /// <summary>
    /// Both link ids are non-nullable ints, so an unset link reads as 0.
    /// </summary>
    public int IdDocumentWorkorder { get; set; }

    public int IdTestCheckList { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string DocumentWorkorderTestCheckList { get; set; } = null;
}
