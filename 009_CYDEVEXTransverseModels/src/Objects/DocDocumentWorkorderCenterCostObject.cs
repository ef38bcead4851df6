/*
 * Holds the cost-center split of a work order as plain settable properties with no logic, so the
 * class checks no ranges or links and callers must keep them consistent.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_document_workorder_center_cost Object
/// </summary>
public class DocDocumentWorkorderCenterCostObject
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
    /// Nullable, so a missing share stays distinct from a share of 0; nothing here makes the shares
    /// of one work order add up to any total.
    /// </summary>
    public double? Percentage { get; set; }

    public int IdCenterCost { get; set; }

    public int IdDocumentWorkorder { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null, so readers must handle it being unset.
    /// </summary>
    public string DocumentWorkorderCenterCost { get; set; } = null;
}
