/*
 * Holds one payment form as a code, a text value and an optional day count, plus the shared audit
 * fields.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_shape_pay Object
/// </summary>
public class DocShapePayObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string ShapePayCode { get; set; }

    /// <summary>
    /// Nullable, so a payment form with no day count stays distinct from one with 0 days.
    /// </summary>
    public int? DaysPay { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string ShapePay { get; set; } = null;
}
