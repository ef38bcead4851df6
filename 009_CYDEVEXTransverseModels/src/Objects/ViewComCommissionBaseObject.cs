/*
 * Holds one commission row as flat auto-properties with no logic: audit fields, a code, discount
 * bounds and a percentage, and five integer ids. The ids are for job title, subtype catalog,
 * condition, option condition and zone, and each one is paired with a code string and a nullable
 * text string.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public partial class ViewComCommissionBaseObject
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

    /// <summary>
    /// Both bounds are nullable and are not checked against each other, so DiscountMinimum may
    /// exceed DiscountMaximum and either may be null.
    /// </summary>
    public double? DiscountMaximum { get; set; }

    public double? DiscountMinimum { get; set; }

    public int IdJobtitle { get; set; }

    public string SegJobtitleJobtitleCode { get; set; } = null!;

    public int IdSubtypeCatalog { get; set; }

    public string CatSubtypeCatalogSubtypeCatalogCode { get; set; } = null!;

    /// <summary>
    /// Payfor, BusinessLevel and PercCommission are nullable, so null stays distinct from false or
    /// 0.
    /// </summary>
    public bool? Payfor { get; set; }

    public int? BusinessLevel { get; set; }

    public double? PercCommission { get; set; }

    public int IdCondition { get; set; }

    public string DocConditionConditionCode { get; set; } = null!;

    public int IdOptionCondition { get; set; }

    public string DocOptionConditionOptionConditionCode { get; set; } = null!;

    public int IdZone { get; set; }

    public string GenZoneZoneCode { get; set; } = null!;

    public string? Commission { get; set; }

    public string? SegJobtitleJobtitle { get; set; } = null!;

    public string? CatSubtypeCatalogSubtypeCatalog { get; set; } = null!;

    public string? DocConditionCondition { get; set; } = null!;

    public string? DocOptionConditionOptionCondition { get; set; } = null!;

    public string? GenZoneZone { get; set; } = null!;

    public string? Cmm { get; set; }

    public string? Multicompany { get; set; } = null!;
}
