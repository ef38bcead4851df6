/*
 * Keeps every property of ViewCntVisitFixedCatalogBaseObject and adds CntVisitFixed-prefixed
 * values such as dates, budget and ids. It also adds CatCatalog-prefixed price, lead time, flags
 * and ids. It has no methods, so any agreement between the prefixed values and IdVisitFixed or
 * IdCatalog depends on whoever fills it.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public partial class ViewCntVisitFixedCatalogObject
{
    public int Id { get; set; }

    public string? Uid { get; set; }

    public string? Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public double Amount { get; set; }

    public double Price { get; set; }

    public int IdVisitFixed { get; set; }

    public string CntVisitFixedVisitFixedCode { get; set; } = null!;

    /// <summary>
    /// Non-nullable DateTime: an instance that never sets it holds DateTime.MinValue, and the type
    /// alone cannot tell that apart from a stored date.
    /// </summary>
    public DateTime CntVisitFixedDateDd { get; set; }

    public DateTime CntVisitFixedDateCreatedDd { get; set; }

    public double? CntVisitFixedHorometer { get; set; }

    public int CntVisitFixedIdDocument { get; set; }

    public int CntVisitFixedIdCatalogMaintenanceroutine { get; set; }

    public bool? CntVisitFixedIsByJob { get; set; }

    public int? CntVisitFixedIdSettingsContract { get; set; }

    public double? CntVisitFixedBudget { get; set; }

    public int CntVisitFixedIdSettingProjection { get; set; }

    public string? CntVisitFixedCmm { get; set; }

    public int IdCatalog { get; set; }

    public string CatCatalogCatalogCode { get; set; } = null!;

    /// <summary>
    /// This is decimal? while Price and Amount are double, so arithmetic that mixes them needs an
    /// explicit cast in either direction. Null here is separate from a price of 0.
    /// </summary>
    public decimal? CatCatalogPriceSale { get; set; }

    public int? CatCatalogTimeLead { get; set; }

    public bool CatCatalogIsNational { get; set; }

    public int CatCatalogIdFamily { get; set; }

    public int CatCatalogIdSubtypeCatalog { get; set; }

    public int CatCatalogIdUnit { get; set; }

    public int CatCatalogIdTax { get; set; }

    public bool CatCatalogBlockPayfor { get; set; }

    public string? CatCatalogCmm { get; set; }

    public string? VisitFixedCatalog { get; set; } = null!;

    public string? CntVisitFixedVisitFixed { get; set; } = null!;

    public string? CntVisitFixedMailReminder { get; set; } = null!;

    public string? CatCatalogCatalog { get; set; } = null!;

    public string? CatCatalogCodeInventory { get; set; } = null!;

    public string? CatCatalogDescription { get; set; } = null!;

    public string? Cmm { get; set; }

    public string? Multicompany { get; set; } = null!;
}
