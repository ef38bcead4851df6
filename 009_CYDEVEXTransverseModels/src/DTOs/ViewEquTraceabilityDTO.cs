/*
 * Carries one traceability record together with the full column set of each related record:
 * Equipment, EquipmentParent, Third, Branch, DocumentRental, Loan, ReportTechnical, Event,
 * Document, TypeTraceability, CycleHorometer, Position and StateEquipment. Each group starts with
 * an int key and continues with properties that share one prefix, so a group can be found by its
 * prefix. It holds every property of ViewEquTraceabilityBaseDTO with the same name and type and
 * adds the rest. The type has no behaviour; all values come from whoever fills it, and unset
 * members keep the language defaults.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewEquTraceabilityDTO
    {
        /// <summary>
        /// Own columns of the traceability record itself; the same seven appear first on
        /// ViewEquTraceabilityBaseDTO.
        /// </summary>
        public int Id { get; set; }
        public string? Traceability { get; set; } = null;
        /// <summary>
        /// Declared non-nullable but has no initializer, so it reads null until set; the same holds
        /// for Cmm a few lines below.
        /// </summary>
        public string TraceabilityCode { get; set; }
        /// <summary>
        /// Nullable reading of this record, distinct from EquEquipmentHorometerCurrent further
        /// down, which is a plain double and reads 0 when unset.
        /// </summary>
        public double? Horometer { get; set; }
        public DateTime DateDd { get; set; }
        public string Cmm { get; set; }
        public bool IsSupport { get; set; }
        /// <summary>
        /// Key of the Equipment group; the EquEquipment-prefixed properties that follow belong to
        /// it. EquEquipmentIdEquipment further down is a separate property, and nothing here makes
        /// it equal this key.
        /// </summary>
        public int IdEquipment { get; set; }
        public string? EquEquipmentEquipmentCode { get; set; }
        public string? EquEquipmentEquipment { get; set; } = null;
        public string? EquEquipmentEquipmentSerial { get; set; } = null;
        public string? EquEquipmentNameContact { get; set; }
        public string? EquEquipmentPhoneContact { get; set; }
        public string? EquEquipmentLocation { get; set; }
        public string? EquEquipmentObservations { get; set; }
        /// <summary>
        /// The date fields of this group are nullable, so an empty date stays null; the horometer,
        /// average-hours and Id fields after them are not nullable and default to 0.
        /// </summary>
        public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
        public double? EquEquipmentHoursWarranty { get; set; }
        public DateTime? EquEquipmentLastReadingDh { get; set; }
        public double EquEquipmentHorometerCurrent { get; set; }
        public double EquEquipmentAverageHours { get; set; }
        /// <summary>
        /// Cost is decimal? while the document money fields below are double; C# has no implicit
        /// conversion between decimal and double, so arithmetic that mixes them needs an explicit
        /// cast.
        /// </summary>
        public decimal? EquEquipmentCost { get; set; }
        public DateTime? EquEquipmentDateImportDd { get; set; }
        /// <summary>
        /// Typed as string, so any text is accepted; this type enforces no set of allowed values.
        /// </summary>
        public string? EquEquipmentWarrantyCancelled { get; set; }
        public int EquEquipmentIdCatalogEquipment { get; set; }
        public int EquEquipmentIdSystem { get; set; }
        public int EquEquipmentIdBranch { get; set; }
        public int EquEquipmentIdZone { get; set; }
        public int EquEquipmentIdVersionEquipment { get; set; }
        public int EquEquipmentIdThirdBuyer { get; set; }
        public int EquEquipmentIdThird { get; set; }
        public int EquEquipmentIdThirdService { get; set; }
        public int EquEquipmentIdEquipment { get; set; }
        public int EquEquipmentIdStateEquipment { get; set; }
        public int EquEquipmentIdCenterCost { get; set; }
        public string? EquEquipmentCmm { get; set; }
        /// <summary>
        /// Key of the EquipmentParent group; the EquEquipmentParent-prefixed properties that follow
        /// repeat the equipment group's names and types one for one, so adding a column to one
        /// group without the other breaks that symmetry.
        /// </summary>
        public int IdEquipmentParent { get; set; }
        public string? EquEquipmentParentEquipmentCode { get; set; }
        public string? EquEquipmentParentEquipment { get; set; } = null;
        public string? EquEquipmentParentEquipmentSerial { get; set; } = null;
        public string? EquEquipmentParentNameContact { get; set; }
        public string? EquEquipmentParentPhoneContact { get; set; }
        public string? EquEquipmentParentLocation { get; set; }
        public string? EquEquipmentParentObservations { get; set; }
        public DateTime? EquEquipmentParentDatePutIntooperationDh { get; set; }
        public DateTime? EquEquipmentParentExpirationWarrantyFactoryDd { get; set; }
        public DateTime? EquEquipmentParentExpirationWarrantyDistributorDd { get; set; }
        public double? EquEquipmentParentHoursWarranty { get; set; }
        public DateTime? EquEquipmentParentLastReadingDh { get; set; }
        /// <summary>
        /// Like its counterpart in the equipment group, a plain double: an unset value reads 0, not
        /// null.
        /// </summary>
        public double EquEquipmentParentHorometerCurrent { get; set; }
        public double EquEquipmentParentAverageHours { get; set; }
        public decimal? EquEquipmentParentCost { get; set; }
        public DateTime? EquEquipmentParentDateImportDd { get; set; }
        public string? EquEquipmentParentWarrantyCancelled { get; set; }
        public int EquEquipmentParentIdCatalogEquipment { get; set; }
        public int EquEquipmentParentIdSystem { get; set; }
        public int EquEquipmentParentIdBranch { get; set; }
        public int EquEquipmentParentIdZone { get; set; }
        public int EquEquipmentParentIdVersionEquipment { get; set; }
        public int EquEquipmentParentIdThirdBuyer { get; set; }
        public int EquEquipmentParentIdThird { get; set; }
        public int EquEquipmentParentIdThirdService { get; set; }
        public int EquEquipmentParentIdEquipment { get; set; }
        public int EquEquipmentParentIdStateEquipment { get; set; }
        public int EquEquipmentParentIdCenterCost { get; set; }
        public string? EquEquipmentParentCmm { get; set; }
        /// <summary>
        /// Key of the Third group; its string columns are nullable, while its flag and Id columns
        /// are value types that default to false and 0.
        /// </summary>
        public int IdThird { get; set; }
        public string? TerThirdThirdCode { get; set; }
        public string? TerThirdThird { get; set; } = null;
        public string? TerThirdThirdNit { get; set; } = null;
        public string? TerThirdPhone { get; set; } = null;
        public string? TerThirdThirdNameShort { get; set; } = null;
        public string? TerThirdAddress { get; set; }
        public string? TerThirdContact { get; set; }
        public string? TerThirdFax { get; set; }
        public string? TerThirdEmail { get; set; }
        public string? TerThirdWebsite { get; set; }
        public string? TerThirdRepresentative { get; set; }
        public string? TerThirdGrades { get; set; }
        /// <summary>
        /// Independent flags; nothing in this type keeps them mutually exclusive, so more than one
        /// can be true at once.
        /// </summary>
        public bool TerThirdIsClient { get; set; }
        public bool TerThirdIsSupplier { get; set; }
        public bool TerThirdIsConveyor { get; set; }
        public bool TerThirdIsMaker { get; set; }
        public bool TerThirdIsCompanyOwn { get; set; }
        public string? TerThirdClassification { get; set; }
        public int TerThirdIdZone { get; set; }
        public int TerThirdIdStateThird { get; set; }
        public int TerThirdIdNatureThird { get; set; }
        public bool TerThirdIsProspect { get; set; }
        /// <summary>
        /// Nullable ints, unlike the other Id columns in this group, so an absent value is null
        /// rather than 0.
        /// </summary>
        public int? TerThirdIdShapePay { get; set; }
        public int? TerThirdTimeDelivery { get; set; }
        public string? TerThirdCmm { get; set; }
        /// <summary>
        /// Key of the Branch group, whose flag and Id columns follow the same value-type defaults
        /// as the Third group.
        /// </summary>
        public int IdBranch { get; set; }
        public string? TerBranchBranchCode { get; set; }
        public string? TerBranchBranch { get; set; } = null;
        public string? TerBranchContact { get; set; }
        public string? TerBranchFax { get; set; }
        public string? TerBranchEmail { get; set; }
        public string? TerBranchPhone { get; set; } = null;
        public string? TerBranchAddress { get; set; } = null;
        public string? TerBranchJobtitle { get; set; } = null;
        /// <summary>
        /// Three separate flags; any combination, including all false, can be represented.
        /// </summary>
        public bool TerBranchForSale { get; set; }
        public bool TerBranchForSupport { get; set; }
        public bool TerBranchForRental { get; set; }
        public int TerBranchIdThird { get; set; }
        public int TerBranchIdZone { get; set; }
        public int TerBranchIdUserAdviser { get; set; }
        public int TerBranchIdUserTechnical { get; set; }
        public int TerBranchIdBranch { get; set; }
        public int TerBranchIdStateThird { get; set; }
        public string? TerBranchRecursivecode { get; set; }
        public string? TerBranchCmm { get; set; }
        /// <summary>
        /// Key of the DocumentRental group. The code, number, name, prefix and identifier columns
        /// are the ones the Base DTO also carries; the rest exist only here.
        /// </summary>
        public int IdDocumentRental { get; set; }
        /// <summary>
        /// The only nullable date in this group; the four DateTime columns further down read
        /// DateTime.MinValue when unset.
        /// </summary>
        public DateTime? DocDocumentRentalDateEndDd { get; set; }
        public bool DocDocumentRentalMonthDefeated { get; set; }
        public string? DocDocumentRentalObservations { get; set; }
        public bool DocDocumentRentalExecuteReturn { get; set; }
        public string? DocDocumentRentalCmm { get; set; }
        public string? DocDocumentRentalDocumentCode { get; set; }
        public int DocDocumentRentalDocumentNumber { get; set; }
        public string? DocDocumentRentalDocumentRental { get; set; } = null;
        public string? DocDocumentRentalPrefix { get; set; } = null;
        public string? DocDocumentRentalIdentifier { get; set; } = null;
        /// <summary>
        /// Money columns are double, so sums carry binary floating-point rounding; for example 0.1
        /// + 0.2 evaluates to 0.30000000000000004 rather than 0.3.
        /// </summary>
        public double DocDocumentRentalSubtotal { get; set; }
        public double DocDocumentRentalDiscount { get; set; }
        public double DocDocumentRentalIva { get; set; }
        public double DocDocumentRentalTotal { get; set; }
        public double DocDocumentRentalCost { get; set; }
        public double DocDocumentRentalCosteffectiveness { get; set; }
        public double DocDocumentRentalTrm { get; set; }
        public DateTime DocDocumentRentalDateDh { get; set; }
        public DateTime DocDocumentRentalDateSuggestedDh { get; set; }
        public DateTime DocDocumentRentalDateClosingDd { get; set; }
        public DateTime DocDocumentRentalDateLimitDh { get; set; }
        public int DocDocumentRentalIdSubtypeDocument { get; set; }
        public int DocDocumentRentalIdThirdClient { get; set; }
        public int DocDocumentRentalIdDocument { get; set; }
        public int DocDocumentRentalIdThirdSupplier { get; set; }
        public int DocDocumentRentalIdPriorityDocument { get; set; }
        public int DocDocumentRentalIdCurrency { get; set; }
        public int DocDocumentRentalIdStateTypeDocument { get; set; }
        public int DocDocumentRentalIdReasonstate { get; set; }
        /// <summary>
        /// Planned counterparts of the Subtotal, Discount, Iva, Total and Cost columns above; the
        /// type neither computes nor compares them.
        /// </summary>
        public double DocDocumentRentalSubtotalPlanned { get; set; }
        public double DocDocumentRentalDiscountPlanned { get; set; }
        public double DocDocumentRentalIvaPlanned { get; set; }
        public double DocDocumentRentalTotalPlanned { get; set; }
        public double DocDocumentRentalCostPlanned { get; set; }
        public int DocDocumentRentalIdUserAssigned { get; set; }
        public int DocDocumentRentalIdUserInUse { get; set; }
        public string? DocDocumentRentalCmm1 { get; set; }
        /// <summary>
        /// Key of the Loan group; its two dates are nullable, while the state and user Ids default
        /// to 0.
        /// </summary>
        public int IdLoan { get; set; }
        public string? EquLoanLoanCode { get; set; }
        public string? EquLoanLoan { get; set; } = null;
        public DateTime? EquLoanDateLoanDd { get; set; }
        public DateTime? EquLoanDateCommitmentDd { get; set; }
        public string? EquLoanGrades { get; set; }
        public int EquLoanIdStateLoan { get; set; }
        public int EquLoanIdUserDelivered { get; set; }
        public string? EquLoanCmm { get; set; }
        /// <summary>
        /// Key of the ReportTechnical group; Number is a string here, unlike the int document
        /// numbers elsewhere, so "007" stays "007" where an int would hold 7.
        /// </summary>
        public int IdReportTechnical { get; set; }
        public string? OrtReportTechnicalReportTechnicalCode { get; set; }
        public string? OrtReportTechnicalReportTechnical { get; set; } = null;
        public string? OrtReportTechnicalNumber { get; set; }
        public string? OrtReportTechnicalJobs { get; set; }
        public string? OrtReportTechnicalRecommendations { get; set; }
        public string? OrtReportTechnicalCommitments { get; set; }
        public int OrtReportTechnicalIdExpense { get; set; }
        /// <summary>
        /// Nullable Id columns, unlike OrtReportTechnicalIdExpense just above, so absence reads
        /// null instead of 0.
        /// </summary>
        public int? OrtReportTechnicalIdChannelAttention { get; set; }
        public int? OrtReportTechnicalIdDocumentExpense { get; set; }
        public string? OrtReportTechnicalCmm { get; set; }
        public DateTime? OrtReportTechnicalFromDh { get; set; }
        public int? OrtReportTechnicalDuration { get; set; }
        public string? OrtReportTechnicalDiagnosis { get; set; } = null;
        /// <summary>
        /// Key of the Event group; its three DateTime columns, DurationHh among them, are
        /// non-nullable and read DateTime.MinValue when unset.
        /// </summary>
        public int IdEvent { get; set; }
        public string? DisEventEventCode { get; set; }
        public string? DisEventEvent { get; set; } = null;
        public DateTime DisEventDateHourStartDd { get; set; }
        public DateTime DisEventDurationHh { get; set; }
        public bool DisEventAffectsProduction { get; set; }
        public string? DisEventGrades { get; set; }
        public int DisEventIdEquipment { get; set; }
        public int DisEventIdReasonEvent { get; set; }
        public int DisEventIdUser { get; set; }
        public int DisEventIdStateEquipment { get; set; }
        public int DisEventIdFailure { get; set; }
        public int DisEventIdFailureCause { get; set; }
        public int DisEventIdMethodDetection { get; set; }
        public DateTime DisEventDateHourDearDh { get; set; }
        /// <summary>
        /// Plain int, so the event type is a number whose meanings this type does not define.
        /// </summary>
        public int DisEventEventType { get; set; }
        public bool DisEventAffectsClient { get; set; }
        public int DisEventIdStateEvent { get; set; }
        /// <summary>
        /// Separate from DisEventEventCode above; the Base DTO also carries both.
        /// </summary>
        public string? DisEventCode { get; set; }
        public string? DisEventCmm { get; set; }
        /// <summary>
        /// Key of the Document group, whose columns repeat the DocumentRental group's money, date,
        /// Id and planned columns under the DocDocument prefix.
        /// </summary>
        public int IdDocument { get; set; }
        public string? DocDocumentDocumentCode { get; set; }
        public int DocDocumentDocumentNumber { get; set; }
        public string? DocDocumentDocument { get; set; } = null;
        public string? DocDocumentPrefix { get; set; } = null;
        public string? DocDocumentIdentifier { get; set; } = null;
        public double DocDocumentSubtotal { get; set; }
        public double DocDocumentDiscount { get; set; }
        public double DocDocumentIva { get; set; }
        public double DocDocumentTotal { get; set; }
        public double DocDocumentCost { get; set; }
        public double DocDocumentCosteffectiveness { get; set; }
        public double DocDocumentTrm { get; set; }
        /// <summary>
        /// Non-nullable dates that default to DateTime.MinValue, so an unset date cannot be told
        /// from a stored minimum value.
        /// </summary>
        public DateTime DocDocumentDateDh { get; set; }
        public DateTime DocDocumentDateSuggestedDh { get; set; }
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
        public string? DocDocumentCmm { get; set; }
        /// <summary>
        /// Key of the TypeTraceability group, which adds only a Cmm column beyond what the Base DTO
        /// carries.
        /// </summary>
        public int IdTypeTraceability { get; set; }
        public string? EquTypeTraceabilityTypeTraceabilityCode { get; set; }
        public string? EquTypeTraceabilityTypeTraceability { get; set; } = null;
        public string? EquTypeTraceabilityCmm { get; set; }
        /// <summary>
        /// Key of the CycleHorometer group; its equipment Id, initial and final readings, flags and
        /// cycle count are value types that default to 0 and false.
        /// </summary>
        public int IdCycleHorometer { get; set; }
        public string? EquCycleHorometerCycleHorometerCode { get; set; }
        public string? EquCycleHorometerCycleHorometer { get; set; } = null;
        public int EquCycleHorometerIdEquipment { get; set; }
        /// <summary>
        /// Initial and final readings are stored independently; the type does not require Final to
        /// be at least Initial.
        /// </summary>
        public double EquCycleHorometerHorometerInitial { get; set; }
        public double EquCycleHorometerHorometerFinal { get; set; }
        public bool EquCycleHorometerAffectProjection { get; set; }
        public bool EquCycleHorometerRepairMajor { get; set; }
        public bool EquCycleHorometerRestartHorometer { get; set; }
        public int EquCycleHorometerNcycle { get; set; }
        public string? EquCycleHorometerCmm { get; set; }
        /// <summary>
        /// Key of the Position group; the two catalog Ids and three dimension Ids are plain ints
        /// that default to 0.
        /// </summary>
        public int IdPosition { get; set; }
        public string? CatPositionPositionCode { get; set; }
        public string? CatPositionPosition { get; set; } = null;
        public int CatPositionIdCatalogEquipmentEquipment { get; set; }
        public int CatPositionIdCatalogEquipmentComponent { get; set; }
        public int CatPositionIdDimensionX { get; set; }
        public int CatPositionIdDimensionY { get; set; }
        public int CatPositionIdDimensionZ { get; set; }
        public string? CatPositionCmm { get; set; }
        /// <summary>
        /// Key of the StateEquipment group; Alive is a plain bool, so an unset state reads false.
        /// </summary>
        public int IdStateEquipment { get; set; }
        public string? EquStateEquipmentStateEquipmentCode { get; set; }
        public string? EquStateEquipmentStateEquipment { get; set; } = null;
        public bool EquStateEquipmentAlive { get; set; }
        public string? EquStateEquipmentCmm { get; set; }
    }
}
