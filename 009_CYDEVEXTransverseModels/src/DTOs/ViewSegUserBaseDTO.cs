/*
 * Holds one user row: account counters and dates, personal data, and settings flags. For each
 * referenced profile, jobtitle, group and zone it carries an id plus that record's code and
 * display string. IdUser is a second user id alongside Id, accompanied by SegUserParent code,
 * identification and display fields. No password property is present, and every member is a plain
 * auto-property.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// DTO base para la vista vw_Seg_User
/// </summary>
public class ViewSegUserBaseDTO
{
    public int Id { get; set; }

    public string UserCode { get; set; }

    /// <summary>
    /// Nullable counters: an unset value stays null, so code that increments them must handle null
    /// first, since null + 1 is null in C#.
    /// </summary>
    public int? AttemptsFailed { get; set; }

    public int? NumberIncome { get; set; }

    public DateTime? DateLastIncomeDh { get; set; }

    public DateTime? DateTriedFailedDh { get; set; }

    public string Name { get; set; }

    public string Profession { get; set; }

    public string Address { get; set; }

    public string Phone { get; set; }

    public decimal? CostHour { get; set; }

    public double? PercentageCommission { get; set; }

    public bool? AccessAlive { get; set; }

    public bool? ChangePassword { get; set; }

    public DateTime? DateLastChangePasswordDh { get; set; }

    public bool ApplySurcharge { get; set; }

    public bool Sex { get; set; }

    /// <summary>
    /// Non-nullable ids read 0 when unset; the matching code and display strings are separate
    /// properties and are not kept in step with them.
    /// </summary>
    public int IdProfile { get; set; }

    public string SegProfileProfileCode { get; set; }

    public int IdJobtitle { get; set; }

    public string SegJobtitleJobtitleCode { get; set; }

    public int IdGroup { get; set; }

    public string SegGroupGroupCode { get; set; }

    public int IdZone { get; set; }

    public string GenZoneZoneCode { get; set; }

    public string Identification { get; set; }

    public int IdUser { get; set; }

    public string SegUserParentUserCode { get; set; }

    public string SegUserParentIdentification { get; set; }

    public bool Enabled { get; set; }

    public string IdDevice { get; set; }

    public string Cmm { get; set; }

    public string User { get; set; } = default!;

    public string Email { get; set; } = default!;

    public string SegProfileProfile { get; set; } = default!;

    public string SegJobtitleJobtitle { get; set; } = default!;

    public string SegGroupGroup { get; set; } = default!;

    public string GenZoneZone { get; set; } = default!;

    public string SegUserParentUser { get; set; } = default!;

}
