/*
 * Holds one support entry for an item document: planned and executed duration, value, cost and
 * hour buckets, as plain properties with no logic, so no figure is derived from another.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_support_item_document Object
/// </summary>
public class DocSupportItemDocumentObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string SupportItemDocumentCode { get; set; }

    /// <summary>
    /// Planned and executed durations are double and are not compared with each other anywhere
    /// here.
    /// </summary>
    public double DurationPlanned { get; set; }

    /// <summary>
    /// Starts as null; nothing here limits which text it may hold.
    /// </summary>
    public string Period { get; set; } = null;

    /// <summary>
    /// Value and cost are decimal while durations and hours are double, so multiplying them needs a
    /// cast.
    /// </summary>
    public decimal Value { get; set; }

    public decimal Cost { get; set; }

    public int IdItemDocument { get; set; }

    public int IdUser { get; set; }

    public double DurationExecuted { get; set; }

    /// <summary>
    /// Three hour buckets stored separately; nothing makes their sum match DurationExecuted.
    /// </summary>
    public double HoursOrdinals { get; set; }

    public double HoursHolidays { get; set; }

    public double HoursNocturnal { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string SupportItemDocument { get; set; } = null;
}
