/*
 * Holds one bell with its date range, a liveness flag, links to a third party and a maintenance
 * routine, and detail text, as plain properties with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// equ_bell Object
/// </summary>
public class EquBellObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string BellCode { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string Bell { get; set; } = null;

    /// <summary>
    /// Both dates are non-nullable, so unset ones read as DateTime.MinValue; nothing here checks
    /// that the end follows the start.
    /// </summary>
    public DateTime DateStartDd { get; set; }

    public DateTime EndDateDd { get; set; }

    /// <summary>
    /// Stored apart from Active, and nothing here keeps the two flags in step.
    /// </summary>
    public bool Alive { get; set; }

    public int IdThird { get; set; }

    /// <summary>
    /// Starts as null, so readers must allow for missing detail.
    /// </summary>
    public string DetailBell { get; set; } = null;

    public int IdCatalogMaintenanceroutine { get; set; }

    public string Cmm { get; set; }
}
