/*
 * Holds one flat record of public read-write auto-properties with no methods, constructors or
 * checks, arranged in blocks under table-name headers: a traceability entry's own fields, followed
 * by prefixed fields for its equipment, parent equipment, third, branch, rental document, loan,
 * technical report, event, expense document, traceability type, horometer cycle, position and
 * equipment state. Callers fill and read it member by member, so there is no call order to respect
 * and no state beyond the values themselves. Every member is independent: no property is computed
 * from another, and the class never checks that related ids or amounts agree.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Each unset member keeps its C# default: 0 for int and double, false for bool,
    /// DateTime.MinValue for non-nullable DateTime, and null for string and every nullable type. A
    /// caller therefore cannot tell an unset non-nullable value from a stored zero, false or
    /// MinValue; only the nullable members can show that a value is absent.
    /// </summary>
    public class ViewEquTraceabilityObject
    {
        // Table EquTraceability
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        /// <summary>
        /// Both stamps are non-nullable, so an instance nobody filled reports DateTime.MinValue for
        /// each; the class also does not check that creation comes before modification.
        /// </summary>
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        /// <summary>
        /// Defaults to false, so a freshly constructed instance reads as inactive until a caller
        /// sets it to true.
        /// </summary>
        public bool Active { get; set; }
        public string TraceabilityCode { get; set; }
        /// <summary>
        /// Horometer is double? while EquEquipmentHorometerCurrent below is plain double: a missing
        /// reading stays null here, but the equipment's current value reads 0 when unset. With C#
        /// lifted operators, a comparison such as Horometer &gt; 100 is false when Horometer is
        /// null rather than throwing.
        /// </summary>
        public double? Horometer { get; set; }
        /// <summary>
        /// Non-nullable, unlike the equipment dates below, so it cannot record "no date"; an unset
        /// value reads DateTime.MinValue.
        /// </summary>
        public DateTime DateDd { get; set; }
        public bool IsSupport { get; set; }
        /// <summary>
        /// Several members carry an equipment id (IdEquipment, EquEquipmentIdEquipment,
        /// EquEquipmentParentIdEquipment, EquCycleHorometerIdEquipment, DisEventIdEquipment); the
        /// class neither links them nor checks that they match, so a caller setting one must set
        /// the others itself.
        /// </summary>
        public int IdEquipment { get; set; }
        /// <summary>
        /// The "= null" initializer gives the same value string would already default to, so
        /// removing or keeping it changes nothing at run time; the same holds for every "= null"
        /// string in this class.
        /// </summary>
        public string Traceability { get; set; } = null;

        // Table EquEquipment
        public string EquEquipmentEquipmentCode { get; set; }
        public string EquEquipmentNameContact { get; set; }
        public string EquEquipmentPhoneContact { get; set; }
        public string EquEquipmentLocation { get; set; }
        public string EquEquipmentObservations { get; set; }
        /// <summary>
        /// These equipment dates are nullable, so null can mark a date that was never set, while
        /// DateDd and the document dates elsewhere in the class cannot.
        /// </summary>
        public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
        /// <summary>
        /// HoursWarranty is nullable but HorometerCurrent is not. For example, with
        /// HorometerCurrent 1200 and HoursWarranty null, HorometerCurrent &gt; HoursWarranty
        /// evaluates to false under lifted comparison, so callers must handle the null case
        /// themselves.
        /// </summary>
        public double? EquEquipmentHoursWarranty { get; set; }
        public DateTime? EquEquipmentLastReadingDh { get; set; }
        public double EquEquipmentHorometerCurrent { get; set; }
        public double EquEquipmentAverageHours { get; set; }
        /// <summary>
        /// Cost is decimal? while the document amounts later in the class are double; C# will not
        /// mix the two in arithmetic without an explicit conversion, so a caller adding this cost
        /// to a document cost must cast one side.
        /// </summary>
        public decimal? EquEquipmentCost { get; set; }
        public DateTime? EquEquipmentDateImportDd { get; set; }
        /// <summary>
        /// Declared as string, not bool, so it carries whatever text the caller assigns and no
        /// true/false rule is enforced.
        /// </summary>
        public string EquEquipmentWarrantyCancelled { get; set; }
        /// <summary>
        /// The equipment's reference ids from here down are non-nullable int, so a reference that
        /// is absent reads 0, the same as a stored 0.
        /// </summary>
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
        public string EquEquipmentCmm { get; set; }
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;

        // Table EquParent
        public int IdEquipmentParent { get; set; }
        public string EquEquipmentParentEquipmentCode { get; set; }
        public string EquEquipmentParentNameContact { get; set; }
        public string EquEquipmentParentPhoneContact { get; set; }
        public string EquEquipmentParentLocation { get; set; }
        public string EquEquipmentParentObservations { get; set; }
        public DateTime? EquEquipmentParentDatePutIntooperationDh { get; set; }
        public DateTime? EquEquipmentParentExpirationWarrantyFactoryDd { get; set; }
        public DateTime? EquEquipmentParentExpirationWarrantyDistributorDd { get; set; }
        public double? EquEquipmentParentHoursWarranty { get; set; }
        public DateTime? EquEquipmentParentLastReadingDh { get; set; }
        public double EquEquipmentParentHorometerCurrent { get; set; }
        public double EquEquipmentParentAverageHours { get; set; }
        public decimal? EquEquipmentParentCost { get; set; }
        public DateTime? EquEquipmentParentDateImportDd { get; set; }
        public string EquEquipmentParentWarrantyCancelled { get; set; }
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
        public string EquEquipmentParentCmm { get; set; }
        public string EquEquipmentParentEquipment { get; set; } = null;
        public string EquEquipmentParentEquipmentSerial { get; set; } = null;

        // Table TerThird
        public int IdThird { get; set; }
        public string TerThirdThirdCode { get; set; }
        public string TerThirdAddress { get; set; }
        public string TerThirdContact { get; set; }
        public string TerThirdFax { get; set; }
        public string TerThirdEmail { get; set; }
        public string TerThirdWebsite { get; set; }
        public string TerThirdRepresentative { get; set; }
        public string TerThirdGrades { get; set; }
        /// <summary>
        /// These role flags are independent bools, all false by default; any number of them,
        /// including several at once or none, can be true, because the class enforces no
        /// exclusivity.
        /// </summary>
        public bool TerThirdIsClient { get; set; }
        public bool TerThirdIsSupplier { get; set; }
        public bool TerThirdIsConveyor { get; set; }
        public bool TerThirdIsMaker { get; set; }
        public bool TerThirdIsCompanyOwn { get; set; }
        public string TerThirdClassification { get; set; }
        public int TerThirdIdZone { get; set; }
        public int TerThirdIdStateThird { get; set; }
        public int TerThirdIdNatureThird { get; set; }
        public bool TerThirdIsProspect { get; set; }
        /// <summary>
        /// Nullable, unlike the other third ids above, so null can mark "not set" here while
        /// TerThirdIdZone and the rest read 0.
        /// </summary>
        public int? TerThirdIdShapePay { get; set; }
        public int? TerThirdTimeDelivery { get; set; }
        public string TerThirdCmm { get; set; }
        public string TerThirdThird { get; set; } = null;
        public string TerThirdThirdNit { get; set; } = null;
        public string TerThirdPhone { get; set; } = null;
        public string TerThirdThirdNameShort { get; set; } = null;

        // Table TerBranch
        public int IdBranch { get; set; }
        public string TerBranchBranchCode { get; set; }
        public string TerBranchContact { get; set; }
        public string TerBranchFax { get; set; }
        public string TerBranchEmail { get; set; }
        public string TerBranchAddress { get; set; }
        public bool TerBranchForSale { get; set; }
        public bool TerBranchForSupport { get; set; }
        public bool TerBranchForRental { get; set; }
        public int TerBranchIdThird { get; set; }
        public int TerBranchIdZone { get; set; }
        public int TerBranchIdUserAdviser { get; set; }
        public int TerBranchIdUserTechnical { get; set; }
        public int TerBranchIdBranch { get; set; }
        public int TerBranchIdStateThird { get; set; }
        public string TerBranchRecursivecode { get; set; }
        public string TerBranchCmm { get; set; }
        public string TerBranchBranch { get; set; } = null;
        public string TerBranchPhone { get; set; } = null;
        public string TerBranchJobtitle { get; set; } = null;

        // Table DocumentRental
        public int IdDocumentRental { get; set; }
        /// <summary>
        /// The rental's end date is nullable, but its other dates below (DateDh, DateSuggestedDh,
        /// DateClosingDd, DateLimitDh) are not and read DateTime.MinValue when unset.
        /// </summary>
        public DateTime? DocDocumentRentalDateEndDd { get; set; }
        public bool DocDocumentRentalMonthDefeated { get; set; }
        public string DocDocumentRentalObservations { get; set; }
        public bool DocDocumentRentalExecuteReturn { get; set; }
        public string DocDocumentRentalCmm { get; set; }
        public string DocDocumentRentalDocumentCode { get; set; }
        public int DocDocumentRentalDocumentNumber { get; set; }
        /// <summary>
        /// Subtotal, Discount, Iva and Total are stored as given: with Subtotal 100, Discount 10
        /// and Iva 19, Total keeps whatever value was assigned, because the class computes none of
        /// these amounts from the others.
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
        /// The planned amounts sit beside the actual ones above, and the two sets are neither
        /// linked nor compared; changing Total leaves TotalPlanned untouched.
        /// </summary>
        public double DocDocumentRentalSubtotalPlanned { get; set; }
        public double DocDocumentRentalDiscountPlanned { get; set; }
        public double DocDocumentRentalIvaPlanned { get; set; }
        public double DocDocumentRentalTotalPlanned { get; set; }
        public double DocDocumentRentalCostPlanned { get; set; }
        public int DocDocumentRentalIdUserAssigned { get; set; }
        public int DocDocumentRentalIdUserInUse { get; set; }
        /// <summary>
        /// A separate property from DocDocumentRentalCmm above; the two hold independent values.
        /// </summary>
        public string DocDocumentRentalCmm1 { get; set; }
        public string DocDocumentRentalDocumentRental { get; set; } = null;
        public string DocDocumentRentalPrefix { get; set; } = null;
        public string DocDocumentRentalIdentifier { get; set; } = null;

        // Table EquLoan
        public int IdLoan { get; set; }
        public string EquLoanLoanCode { get; set; }
        /// <summary>
        /// Both loan dates are nullable, and the class does not check that the commitment date
        /// follows the loan date.
        /// </summary>
        public DateTime? EquLoanDateLoanDd { get; set; }
        public DateTime? EquLoanDateCommitmentDd { get; set; }
        public string EquLoanGrades { get; set; }
        public int EquLoanIdStateLoan { get; set; }
        public int EquLoanIdUserDelivered { get; set; }
        public string EquLoanCmm { get; set; }
        public string EquLoanLoan { get; set; } = null;

        // Table ReportTechnical
        public int IdReportTechnical { get; set; }
        public string OrtReportTechnicalReportTechnicalCode { get; set; }
        public string OrtReportTechnicalNumber { get; set; }
        public string OrtReportTechnicalJobs { get; set; }
        public string OrtReportTechnicalRecommendations { get; set; }
        public string OrtReportTechnicalCommitments { get; set; }
        /// <summary>
        /// IdExpense is a required int, while the channel and expense-document ids below are int?
        /// and can be null.
        /// </summary>
        public int OrtReportTechnicalIdExpense { get; set; }
        public int? OrtReportTechnicalIdChannelAttention { get; set; }
        /// <summary>
        /// Nullable here, while the DocumentExpense block's own key IdDocument is a plain int; the
        /// class does not tie this id to that key.
        /// </summary>
        public int? OrtReportTechnicalIdDocumentExpense { get; set; }
        public string OrtReportTechnicalCmm { get; set; }
        public string OrtReportTechnicalReportTechnical { get; set; } = null;
        public string OrtReportTechnicalDiagnosis { get; set; } = null;
        /// <summary>
        /// Start and duration are stored separately as nullable values; nothing here derives an end
        /// time or checks that both are set together.
        /// </summary>
        public DateTime? OrtReportTechnicalFromDh { get; set; }
        public int? OrtReportTechnicalDuration { get; set; }

        // Table EquEvent
        public int IdEvent { get; set; }
        public string DisEventEventCode { get; set; }
        public DateTime DisEventDateHourStartDd { get; set; }
        public DateTime DisEventDurationHh { get; set; }
        public bool DisEventAffectsProduction { get; set; }
        public string DisEventGrades { get; set; }
        public int DisEventIdEquipment { get; set; }
        public int DisEventIdReasonEvent { get; set; }
        public int DisEventIdUser { get; set; }
        public int DisEventIdStateEquipment { get; set; }
        public int DisEventIdFailure { get; set; }
        public int DisEventIdFailureCause { get; set; }
        public int DisEventIdMethodDetection { get; set; }
        public DateTime DisEventDateHourDearDh { get; set; }
        public int DisEventEventType { get; set; }
        public bool DisEventAffectsClient { get; set; }
        public int DisEventIdStateEvent { get; set; }
        public string DisEventCode { get; set; }
        public string DisEventCmm { get; set; }
        public string DisEventEvent { get; set; } = null;

        // Table DocumentExpense
        public int IdDocument { get; set; }
        public string DocDocumentDocumentCode { get; set; }
        public int DocDocumentDocumentNumber { get; set; }
        public double DocDocumentSubtotal { get; set; }
        public double DocDocumentDiscount { get; set; }
        public double DocDocumentIva { get; set; }
        public double DocDocumentTotal { get; set; }
        public double DocDocumentCost { get; set; }
        public double DocDocumentCosteffectiveness { get; set; }
        public double DocDocumentTrm { get; set; }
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
        public string DocDocumentCmm { get; set; }
        public string DocDocumentDocument { get; set; } = null;
        public string DocDocumentPrefix { get; set; } = null;
        public string DocDocumentIdentifier { get; set; } = null;

        // Table EquTypeTraceability
        public int IdTypeTraceability { get; set; }
        /// <summary>
        /// These three fields correspond to TypeTraceabilityCode, Cmm and TypeTraceability in the
        /// standalone type-traceability classes of this document, with the block prefix added;
        /// nothing copies values between those classes and this one.
        /// </summary>
        public string EquTypeTraceabilityTypeTraceabilityCode { get; set; }
        public string EquTypeTraceabilityCmm { get; set; }
        public string EquTypeTraceabilityTypeTraceability { get; set; } = null;

        // Table EquCycleHorometer
        public int IdCycleHorometer { get; set; }
        public string EquCycleHorometerCycleHorometerCode { get; set; }
        public int EquCycleHorometerIdEquipment { get; set; }
        /// <summary>
        /// Both ends of the cycle are stored, but no span is computed from them. A caller taking
        /// Final minus Initial, for example 1500 − 1200 = 300, gets a negative result if the values
        /// arrive reversed, because nothing orders them.
        /// </summary>
        public double EquCycleHorometerHorometerInitial { get; set; }
        public double EquCycleHorometerHorometerFinal { get; set; }
        /// <summary>
        /// These three flags are independent bools, all false by default; the class attaches no
        /// behavior to any combination of them.
        /// </summary>
        public bool EquCycleHorometerAffectProjection { get; set; }
        public bool EquCycleHorometerRepairMajor { get; set; }
        public bool EquCycleHorometerRestartHorometer { get; set; }
        public int EquCycleHorometerNcycle { get; set; }
        public string EquCycleHorometerCmm { get; set; }
        public string EquCycleHorometerCycleHorometer { get; set; } = null;

        // Table CatPosition
        public int IdPosition { get; set; }
        public string CatPositionPositionCode { get; set; }
        /// <summary>
        /// Each of these position ids is a non-nullable int that reads 0 when unset.
        /// </summary>
        public int CatPositionIdCatalogEquipmentEquipment { get; set; }
        public int CatPositionIdCatalogEquipmentComponent { get; set; }
        public int CatPositionIdDimensionX { get; set; }
        public int CatPositionIdDimensionY { get; set; }
        public int CatPositionIdDimensionZ { get; set; }
        public string CatPositionCmm { get; set; }
        public string CatPositionPosition { get; set; } = null;

        // Table EquStateEquipment
        public int IdStateEquipment { get; set; }
        public string EquStateEquipmentStateEquipmentCode { get; set; }
        /// <summary>
        /// Defaults to false, so an unfilled state block reads as not alive.
        /// </summary>
        public bool EquStateEquipmentAlive { get; set; }
        public string EquStateEquipmentCmm { get; set; }
        public string EquStateEquipmentStateEquipment { get; set; } = null;
        /// <summary>
        /// Multicompany sits under the EquStateEquipment header here, whereas the other classes
        /// keep it beside the class-level Cmm; the compiler ignores that grouping, and the
        /// class-level Cmm below is a separate member from every prefixed Cmm above.
        /// </summary>
        public string Multicompany { get; set; } = null;

        // Class
        public string Cmm { get; set; }
    }
}
