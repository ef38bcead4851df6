/*
 * Keeps every property of ViewComCommissionBaseObject and adds details for each of its five linked
 * ids. These cover job-title flags and hourly value, the subtype catalog's type id, condition and
 * option-condition fields, and zone fields such as level and external code. It stores values only,
 * and nothing ties DocOptionConditionIdCondition to IdCondition or checks the flags against each
 * other.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public partial class ViewComCommissionObject
{
    public int Id { get; set; }

    public string? Uid { get; set; }

    public string? Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string CommissionCode { get; set; } = null!;

    public double? DiscountMaximum { get; set; }

    public double? DiscountMinimum { get; set; }

    public int IdJobtitle { get; set; }

    public string SegJobtitleJobtitleCode { get; set; } = null!;

    /// <summary>
    /// Three job-title flags are bool?, while SegJobtitleIsAdministrative is plain bool, so only
    /// the first three can be null.
    /// </summary>
    public bool? SegJobtitleIsTechnical { get; set; }

    public bool? SegJobtitleIsCommercial { get; set; }

    public bool? SegJobtitleIsCoordinator { get; set; }

    /// <summary>
    /// This is decimal? while the commission percentage and discount bounds are double?, so mixing
    /// them in arithmetic needs an explicit cast.
    /// </summary>
    public decimal? SegJobtitleValueHour { get; set; }

    public bool SegJobtitleIsAdministrative { get; set; }

    public string? SegJobtitleCmm { get; set; }

    public int IdSubtypeCatalog { get; set; }

    public string CatSubtypeCatalogSubtypeCatalogCode { get; set; } = null!;

    public int CatSubtypeCatalogIdTypeCatalog { get; set; }

    public string? CatSubtypeCatalogCmm { get; set; }

    public bool? Payfor { get; set; }

    public int? BusinessLevel { get; set; }

    public double? PercCommission { get; set; }

    public int IdCondition { get; set; }

    public string DocConditionConditionCode { get; set; } = null!;

    public bool DocConditionTextFree { get; set; }

    public string? DocConditionCmm { get; set; }

    public int IdOptionCondition { get; set; }

    public string DocOptionConditionOptionConditionCode { get; set; } = null!;

    /// <summary>
    /// Holds a condition id of its own, separate from IdCondition above, and nothing here makes the
    /// two agree.
    /// </summary>
    public int DocOptionConditionIdCondition { get; set; }

    public string? DocOptionConditionCmm { get; set; }

    public int IdZone { get; set; }

    public string GenZoneZoneCode { get; set; } = null!;

    public double? GenZoneTimeDisplacement { get; set; }

    public int GenZoneLevel { get; set; }

    /// <summary>
    /// GenZoneIdZone is a separate property from IdZone. Both are non-nullable ints that default to
    /// 0.
    /// </summary>
    public int GenZoneIdZone { get; set; }

    /// <summary>
    /// Non-nullable string that starts as null via null!, like the other code strings in this
    /// class.
    /// </summary>
    public string GenZoneCodeExternal { get; set; } = null!;

    public string? GenZoneCmm { get; set; }

    public string? Commission { get; set; }

    public string? SegJobtitleJobtitle { get; set; } = null!;

    public string? CatSubtypeCatalogSubtypeCatalog { get; set; } = null!;

    public string? DocConditionCondition { get; set; } = null!;

    public string? DocOptionConditionOptionCondition { get; set; } = null!;

    public string? GenZoneZone { get; set; } = null!;

    public string? Cmm { get; set; }

    public string? Multicompany { get; set; } = null!;
}
