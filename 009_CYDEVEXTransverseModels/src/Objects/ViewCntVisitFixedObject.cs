/*
 * Carries the broadest visit-fixed row in these files: every property of
 * ViewCntVisitFixedBaseObject with the same type, plus DocDocument-prefixed amounts, dates and
 * ids. It also adds a wide CatCatalogMaintenanceroutine block, nullable CntSettingsContract values
 * and mostly non-nullable CntSettingProjection values, each group placed after the Id property it
 * follows. There are no methods or constructors, so nothing keeps the prefixed values in step with
 * IdDocument, IdSettingsContract or IdSettingProjection.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public partial class ViewCntVisitFixedObject
{
    public int Id { get; set; }

    public string? Uid { get; set; }

    public string? Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string VisitFixedCode { get; set; } = null!;

    public DateTime DateDd { get; set; }

    public DateTime DateCreatedDd { get; set; }

    public double? Horometer { get; set; }

    public int IdDocument { get; set; }

    public string DocDocumentDocumentCode { get; set; } = null!;

    public int DocDocumentDocumentNumber { get; set; }

    /// <summary>
    /// The document money amounts are plain doubles, not decimal, so totals rebuilt from them can
    /// show binary rounding. No code here relates Total to the other amounts.
    /// </summary>
    public double DocDocumentSubtotal { get; set; }

    public double DocDocumentDiscount { get; set; }

    public double DocDocumentIva { get; set; }

    public double DocDocumentTotal { get; set; }

    public double DocDocumentCost { get; set; }

    public double DocDocumentCosteffectiveness { get; set; }

    public double DocDocumentTrm { get; set; }

    /// <summary>
    /// These document dates are non-nullable, so one that was never set reads as DateTime.MinValue
    /// rather than null.
    /// </summary>
    public DateTime DocDocumentDateDh { get; set; }

    public DateTime DocDocumentDateSuggestedDh { get; set; }

    public DateTime DocDocumentDateClosingDd { get; set; }

    public DateTime DocDocumentDateLimitDh { get; set; }

    /// <summary>
    /// Each DocDocument id is a non-nullable int, so 0 is what an unset instance holds.
    /// </summary>
    public int DocDocumentIdSubtypeDocument { get; set; }

    public int DocDocumentIdThirdClient { get; set; }

    public int DocDocumentIdDocument { get; set; }

    public int DocDocumentIdThirdSupplier { get; set; }

    public int DocDocumentIdPriorityDocument { get; set; }

    public int DocDocumentIdCurrency { get; set; }

    public int DocDocumentIdStateTypeDocument { get; set; }

    public int DocDocumentIdReasonstate { get; set; }

    /// <summary>
    /// The Planned amounts repeat the names of Subtotal, Discount, Iva, Total and Cost above but
    /// are separate doubles. Nothing links the two sets.
    /// </summary>
    public double DocDocumentSubtotalPlanned { get; set; }

    public double DocDocumentDiscountPlanned { get; set; }

    public double DocDocumentIvaPlanned { get; set; }

    public double DocDocumentTotalPlanned { get; set; }

    public double DocDocumentCostPlanned { get; set; }

    public int DocDocumentIdUserAssigned { get; set; }

    public int DocDocumentIdUserInUse { get; set; }

    public string? DocDocumentCmm { get; set; }

    public int IdCatalogMaintenanceroutine { get; set; }

    /// <summary>
    /// DurationDear and HoursDetention are nullable doubles, while PeriodHours and PeriodDays are
    /// non-nullable ints, so only the first two can hold null.
    /// </summary>
    public double? CatCatalogMaintenanceroutineDurationDear { get; set; }

    public bool CatCatalogMaintenanceroutineInWorkshop { get; set; }

    public bool CatCatalogMaintenanceroutineIsCyclic { get; set; }

    public bool CatCatalogMaintenanceroutinestopEquipments { get; set; }

    public double? CatCatalogMaintenanceroutineHoursDetention { get; set; }

    public int CatCatalogMaintenanceroutinePeriodHours { get; set; }

    public bool CatCatalogMaintenanceroutineBillAll { get; set; }

    public int CatCatalogMaintenanceroutinePeriodDays { get; set; }

    /// <summary>
    /// Percentages are plain doubles with no range check, so any double is accepted.
    /// </summary>
    public double CatCatalogMaintenanceroutinePercWarranty { get; set; }

    public double CatCatalogMaintenanceroutinePercTropicalization { get; set; }

    public int CatCatalogMaintenanceroutineIdTypeService { get; set; }

    public bool CatCatalogMaintenanceroutineProject { get; set; }

    public bool CatCatalogMaintenanceroutineIncludeMinors { get; set; }

    public int CatCatalogMaintenanceroutineModeAdjustment { get; set; }

    public string? CatCatalogMaintenanceroutineCmm { get; set; }

    public string CatCatalogMaintenanceroutineCatalogCode { get; set; } = null!;

    /// <summary>
    /// PriceSale is decimal?, while Budget and the projection prices are double?, so combining them
    /// needs an explicit conversion.
    /// </summary>
    public decimal? CatCatalogMaintenanceroutinePriceSale { get; set; }

    public int? CatCatalogMaintenanceroutineTimeLead { get; set; }

    public bool CatCatalogMaintenanceroutineIsNational { get; set; }

    public int CatCatalogMaintenanceroutineIdFamily { get; set; }

    public int CatCatalogMaintenanceroutineIdSubtypeCatalog { get; set; }

    public int CatCatalogMaintenanceroutineIdUnit { get; set; }

    public int CatCatalogMaintenanceroutineIdTax { get; set; }

    public bool CatCatalogMaintenanceroutineBlockPayfor { get; set; }

    /// <summary>
    /// Cmm1 is a property separate from CatCatalogMaintenanceroutineCmm above, and the two are set
    /// independently.
    /// </summary>
    public string? CatCatalogMaintenanceroutineCmm1 { get; set; }

    public bool? IsByJob { get; set; }

    /// <summary>
    /// IdSettingsContract is nullable, and every CntSettingsContract-prefixed value in this class
    /// is nullable too, so a row without a settings contract can leave the whole group null.
    /// </summary>
    public int? IdSettingsContract { get; set; }

    public int? CntSettingsContractIdCatalogMaintenanceroutine { get; set; }

    public int? CntSettingsContractIdThirdSupplier { get; set; }

    public int? CntSettingsContractFrequency { get; set; }

    public double? CntSettingsContractEachN { get; set; }

    public int? CntSettingsContractDay { get; set; }

    public int? CntSettingsContractStrategy { get; set; }

    /// <summary>
    /// ByJob here is bool?, as is IsByJob above, but CntSettingProjectionByJob below is int?, so
    /// comparing them needs a conversion.
    /// </summary>
    public bool? CntSettingsContractByJob { get; set; }

    public bool? CntSettingsContractIncludeMinors { get; set; }

    public int? CntSettingsContractApproximateTo { get; set; }

    public DateTime? CntSettingsContractDateDd { get; set; }

    public int? CntSettingsContractDayAvailable { get; set; }

    public string? CntSettingsContractCmm { get; set; }

    public double? Budget { get; set; }

    /// <summary>
    /// When unset, the projection's ids, dates, frequency and interval default to 0 or
    /// DateTime.MinValue. ByJob, IncludeMinors, ApproximateTo, the prices, Average and Strategy are
    /// nullable instead.
    /// </summary>
    public int IdSettingProjection { get; set; }

    /// <summary>
    /// Non-nullable string given null!, so despite its declared type it is null on a new instance
    /// until set.
    /// </summary>
    public string CntSettingProjectionSettingProjectionCode { get; set; } = null!;

    public int CntSettingProjectionIdEquipment { get; set; }

    public int CntSettingProjectionIdContract { get; set; }

    public DateTime CntSettingProjectionDateStartDd { get; set; }

    public DateTime CntSettingProjectionDateEndDd { get; set; }

    public int CntSettingProjectionFrequency { get; set; }

    public int CntSettingProjectionInterval { get; set; }

    public int CntSettingProjectionDayAvailable { get; set; }

    public int? CntSettingProjectionByJob { get; set; }

    public int? CntSettingProjectionIncludeMinors { get; set; }

    public int? CntSettingProjectionApproximateTo { get; set; }

    public double? CntSettingProjectionPriceVisit { get; set; }

    public double? CntSettingProjectionPriceService { get; set; }

    public double? CntSettingProjectionAverage { get; set; }

    public int? CntSettingProjectionStrategy { get; set; }

    public int CntSettingProjectionIdTypeService { get; set; }

    public int CntSettingProjectionIdSubtypeDocument { get; set; }

    public int CntSettingProjectionIdUserCoordinator { get; set; }

    public int CntSettingProjectionIdStateTypeDocumentInitial { get; set; }

    public int CntSettingProjectionIdSubtypeDocumentParent { get; set; }

    public int CntSettingProjectionIdStateTypeDocumentInitialParent { get; set; }

    public string? CntSettingProjectionCmm { get; set; }

    public string? Cmm { get; set; }

    /// <summary>
    /// The string? properties from here down start as null whether or not they carry null!, so read
    /// them with a null check.
    /// </summary>
    public string? VisitFixed { get; set; } = null!;

    public string? DocDocumentDocument { get; set; } = null!;

    public string? DocDocumentPrefix { get; set; } = null!;

    public string? DocDocumentIdentifier { get; set; } = null!;

    public string? CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = null!;

    public string? CatCatalogMaintenanceroutineCodeInventory { get; set; } = null!;

    public string? CatCatalogMaintenanceroutineDescription { get; set; } = null!;

    public string? MailReminder { get; set; } = null!;

    public string? CntSettingsContractSettingsContract { get; set; }

    public string? CntSettingProjectionSettingProjection { get; set; } = null!;

    public string? Multicompany { get; set; } = null!;
}
