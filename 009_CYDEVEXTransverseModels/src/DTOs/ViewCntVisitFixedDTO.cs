/*
 * Holds one flat record of settable properties with no logic: a few core fields, then DocDocument,
 * CatCatalogMaintenanceroutine, CntSettingsContract and CntSettingProjection prefixed groups, each
 * placed after the Id field it follows. Values go in and come out unchanged. The class computes
 * nothing and ties no group to its Id, so keeping them consistent is up to whatever fills the
 * object. Non-nullable members read 0, false or DateTime.MinValue when left unset, which looks the
 * same as a real zero or minimum.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewCntVisitFixedDTO
    {
        public int Id { get; set; }
        public string VisitFixedCode { get; set; }
        public DateTime DateDd { get; set; }
        public DateTime DateCreatedDd { get; set; }
        public double? Horometer { get; set; }
        public int IdDocument { get; set; }
        public string DocDocumentDocumentCode { get; set; }
        public int DocDocumentDocumentNumber { get; set; }
        /// <summary>
        /// DocDocumentSubtotal, Discount, Iva and Total are stored independently and Total is not
        /// derived. For example, Subtotal 100, Discount 10 and Iva 19 with Total 0 are kept exactly
        /// as set, and the Planned counterparts below behave the same way.
        /// </summary>
        public double DocDocumentSubtotal { get; set; }
        public double DocDocumentDiscount { get; set; }
        public double DocDocumentIva { get; set; }
        public double DocDocumentTotal { get; set; }
        public double DocDocumentCost { get; set; }
        public double DocDocumentCosteffectiveness { get; set; }
        public double DocDocumentTrm { get; set; }
        public DateTime DocDocumentDateDh { get; set; }
        public DateTime DocDocumentDateSuggestedDh { get; set; }
        /// <summary>
        /// DocDocumentDateClosingDd is a non-nullable DateTime, so a missing value shows as
        /// DateTime.MinValue here rather than null.
        /// </summary>
        public DateTime DocDocumentDateClosingDd { get; set; }
        public DateTime DocDocumentDateLimitDh { get; set; }
        public int DocDocumentIdSubtypeDocument { get; set; }
        public int DocDocumentIdThirdClient { get; set; }
        public int DocDocumentIdDocument { get; set; }
        public int DocDocumentIdThirdSupplier { get; set; }
        public int DocDocumentIdPriorityDocument { get; set; }
        public int DocDocumentIdCurrency { get; set; }
        public int DocDocumentIdStateTypeDocument { get; set; }
        public int DocDocumentIdReasonstate { get; set; }
        public double DocDocumentSubtotalPlanned { get; set; }
        public double DocDocumentDiscountPlanned { get; set; }
        public double DocDocumentIvaPlanned { get; set; }
        public double DocDocumentTotalPlanned { get; set; }
        public double DocDocumentCostPlanned { get; set; }
        public int DocDocumentIdUserAssigned { get; set; }
        public int DocDocumentIdUserInUse { get; set; }
        public string DocDocumentCmm { get; set; }
        public int IdCatalogMaintenanceroutine { get; set; }
        public double? CatCatalogMaintenanceroutineDurationDear { get; set; }
        public bool CatCatalogMaintenanceroutineInWorkshop { get; set; }
        public bool CatCatalogMaintenanceroutineIsCyclic { get; set; }
        public bool CatCatalogMaintenanceroutinestopEquipments { get; set; }
        public double? CatCatalogMaintenanceroutineHoursDetention { get; set; }
        /// <summary>
        /// PeriodHours and PeriodDays are non-nullable ints, so an unset period reads 0 rather than
        /// null, and code that divides by either must handle 0.
        /// </summary>
        public int CatCatalogMaintenanceroutinePeriodHours { get; set; }
        public bool CatCatalogMaintenanceroutineBillAll { get; set; }
        public int CatCatalogMaintenanceroutinePeriodDays { get; set; }
        public double CatCatalogMaintenanceroutinePercWarranty { get; set; }
        public double CatCatalogMaintenanceroutinePercTropicalization { get; set; }
        public int CatCatalogMaintenanceroutineIdTypeService { get; set; }
        public bool CatCatalogMaintenanceroutineProject { get; set; }
        public bool CatCatalogMaintenanceroutineIncludeMinors { get; set; }
        public int CatCatalogMaintenanceroutineModeAdjustment { get; set; }
        public string CatCatalogMaintenanceroutineCmm { get; set; }
        public string CatCatalogMaintenanceroutineCatalogCode { get; set; }
        /// <summary>
        /// PriceSale is decimal? while the other money values in this class are double, so mixing
        /// them takes an explicit conversion.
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
        /// CatCatalogMaintenanceroutineCmm1 is its own property, distinct from
        /// CatCatalogMaintenanceroutineCmm above. Anything that sets properties by name must supply
        /// each one separately, and the two can hold different values.
        /// </summary>
        public string CatCatalogMaintenanceroutineCmm1 { get; set; }
        /// <summary>
        /// IsByJob and CntSettingsContractByJob are bool?, but CntSettingProjectionByJob is int?,
        /// and the IncludeMinors members differ the same way. Copying or comparing across them
        /// needs an explicit int-to-bool rule, including what to do with values other than 0 and 1.
        /// </summary>
        public bool? IsByJob { get; set; }
        /// <summary>
        /// Every member of the CntSettingsContract group is nullable or a string, like
        /// IdSettingsContract itself, so the whole group can report absence and each member needs
        /// its own null check.
        /// </summary>
        public int? IdSettingsContract { get; set; }
        public int? CntSettingsContractIdCatalogMaintenanceroutine { get; set; }
        public int? CntSettingsContractIdThirdSupplier { get; set; }
        public int? CntSettingsContractFrequency { get; set; }
        public double? CntSettingsContractEachN { get; set; }
        public int? CntSettingsContractDay { get; set; }
        public int? CntSettingsContractStrategy { get; set; }
        public bool? CntSettingsContractByJob { get; set; }
        public bool? CntSettingsContractIncludeMinors { get; set; }
        public int? CntSettingsContractApproximateTo { get; set; }
        public DateTime? CntSettingsContractDateDd { get; set; }
        public int? CntSettingsContractDayAvailable { get; set; }
        public string CntSettingsContractCmm { get; set; }
        public double? Budget { get; set; }
        /// <summary>
        /// IdSettingProjection is a non-nullable int. The CntSettingProjection group mixes
        /// non-nullable dates, ids, Frequency and Interval with nullable prices and flags, so its
        /// non-nullable members read 0 or DateTime.MinValue when unset.
        /// </summary>
        public int IdSettingProjection { get; set; }
        public string CntSettingProjectionSettingProjectionCode { get; set; }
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
        public string CntSettingProjectionCmm { get; set; }
        /// <summary>
        /// The string members from here on start as null through an explicit initializer. That is
        /// also the default for the string members above that have no initializer, so each one
        /// stays null until it is set.
        /// </summary>
        public string VisitFixed { get; set; } = null;
        public string DocDocumentDocument { get; set; } = null;
        public string DocDocumentPrefix { get; set; } = null;
        public string DocDocumentIdentifier { get; set; } = null;
        public string CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = null;
        public string CatCatalogMaintenanceroutineCodeInventory { get; set; } = null;
        public string CatCatalogMaintenanceroutineDescription { get; set; } = null;
        public string MailReminder { get; set; } = null;
        public string CntSettingsContractSettingsContract { get; set; } = null;
        public string CntSettingProjectionSettingProjection { get; set; } = null;
        public string Cmm { get; set; }
    }
}
