/*
 * Holds one contract as a single flat record, with no methods or behavior. It has the contract's
 * own columns plus, after each of its Id* keys, a run of columns that share one prefix. Every
 * property is an auto-property, so a new instance starts with zeros, false flags,
 * DateTime.MinValue for non-nullable dates, and null in every string, including those typed as
 * non-nullable. Several runs repeat one column layout under different prefixes, so code that fills
 * or reads one run usually has a twin to keep in step.
 */
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntContractDTO
{
    /// <summary>
    /// Key of the record itself; each other Id* property below opens a run of columns with a common
    /// prefix.
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// The "= null!" initializer only silences the compiler's nullable warning, and the value is
    /// still null on a new instance. A reader that skips a null check can throw if no mapper or
    /// deserializer assigned the property.
    /// </summary>
    public string Contract { get; set; } = null!;
    public string Number { get; set; } = null!;
    public string ContractCode { get; set; } = null!;
    /// <summary>
    /// TotalContract and Budget are decimal?, so an absent amount is null rather than 0. Lifted
    /// arithmetic spreads the null: 5m + a null Budget gives null, not 5, so totals need a fallback
    /// such as ?? 0m.
    /// </summary>
    public decimal? TotalContract { get; set; }
    public decimal? Budget { get; set; }
    /// <summary>
    /// DateStartDd is non-nullable while DateEndDd is nullable. An unassigned DateStartDd reads as
    /// DateTime.MinValue, not null, so a null check cannot detect a missing start.
    /// </summary>
    public DateTime DateStartDd { get; set; }
    public DateTime? DateEndDd { get; set; }
    public int? DaysCompliance { get; set; }
    public string? Conditions { get; set; }
    /// <summary>
    /// The three CntPeriodContract* columns after this key have the same types as the
    /// PeriodContract, PeriodContractCode and Cmm members of ViewCntPeriodContractDTO.
    /// </summary>
    public int IdPeriodContract { get; set; }
    public string CntPeriodContractPeriodContract { get; set; } = null!;
    public string CntPeriodContractPeriodContractCode { get; set; } = null!;
    public string? CntPeriodContractCmm { get; set; }
    /// <summary>
    /// IdThird and IdThirdService further down are each followed by the same 25-column layout,
    /// prefixed TerThird here and TerThirdService there. A column added, removed or retyped in one
    /// run should be mirrored in the other.
    /// </summary>
    public int IdThird { get; set; }
    public string TerThirdThird { get; set; } = null!;
    public string TerThirdThirdNit { get; set; } = null!;
    public string TerThirdThirdCode { get; set; } = null!;
    public string TerThirdPhone { get; set; } = null!;
    public string TerThirdAddress { get; set; } = null!;
    public string TerThirdContact { get; set; } = null!;
    public string TerThirdFax { get; set; } = null!;
    public string TerThirdEmail { get; set; } = null!;
    public string TerThirdWebsite { get; set; } = null!;
    public string TerThirdRepresentative { get; set; } = null!;
    public string TerThirdThirdNameShort { get; set; } = null!;
    public string TerThirdGrades { get; set; } = null!;
    /// <summary>
    /// These five role flags are independent booleans, so nothing stops a single record from having
    /// several of them true at once.
    /// </summary>
    public bool TerThirdIsClient { get; set; }
    public bool TerThirdIsSupplier { get; set; }
    public bool TerThirdIsConveyor { get; set; }
    public bool TerThirdIsMaker { get; set; }
    public bool TerThirdIsCompanyOwn { get; set; }
    public string TerThirdClassification { get; set; } = null!;
    /// <summary>
    /// These keys and the nullable ones below are carried as bare integers, with no descriptive
    /// columns for them in this class.
    /// </summary>
    public int TerThirdIdZone { get; set; }
    public int TerThirdIdStateThird { get; set; }
    public int TerThirdIdNatureThird { get; set; }
    public bool TerThirdIsProspect { get; set; }
    public int? TerThirdIdShapePay { get; set; }
    public int? TerThirdTimeDelivery { get; set; }
    public string? TerThirdCmm { get; set; }
    /// <summary>
    /// The GenTypeService* columns here have the same names and types as the matching run in
    /// ViewCntContractTypeServiceDTO.
    /// </summary>
    public int IdTypeService { get; set; }
    public string GenTypeServiceTypeService { get; set; } = null!;
    public string GenTypeServiceTypeServiceCode { get; set; } = null!;
    /// <summary>
    /// HasWarranty is bool?, so it can be true, false or null. DaysWarranty is nullable on its own,
    /// so a true flag with a null day count can be represented.
    /// </summary>
    public bool? GenTypeServiceHasWarranty { get; set; }
    public int? GenTypeServiceDaysWarranty { get; set; }
    public string? GenTypeServiceCmm { get; set; }
    public int IdTypeContract { get; set; }
    public string CntTypeContractTypeContract { get; set; } = null!;
    public string CntTypeContractTypeContractCode { get; set; } = null!;
    public string? CntTypeContractCmm { get; set; }
    public int IdThirdService { get; set; }
    public string TerThirdServiceThird { get; set; } = null!;
    public string TerThirdServiceThirdNit { get; set; } = null!;
    public string TerThirdServiceThirdCode { get; set; } = null!;
    public string TerThirdServicePhone { get; set; } = null!;
    public string TerThirdServiceAddress { get; set; } = null!;
    public string TerThirdServiceContact { get; set; } = null!;
    public string TerThirdServiceFax { get; set; } = null!;
    public string TerThirdServiceEmail { get; set; } = null!;
    public string TerThirdServiceWebsite { get; set; } = null!;
    public string TerThirdServiceRepresentative { get; set; } = null!;
    public string TerThirdServiceThirdNameShort { get; set; } = null!;
    public string TerThirdServiceGrades { get; set; } = null!;
    public bool TerThirdServiceIsClient { get; set; }
    public bool TerThirdServiceIsSupplier { get; set; }
    public bool TerThirdServiceIsConveyor { get; set; }
    public bool TerThirdServiceIsMaker { get; set; }
    public bool TerThirdServiceIsCompanyOwn { get; set; }
    public string TerThirdServiceClassification { get; set; } = null!;
    public int TerThirdServiceIdZone { get; set; }
    public int TerThirdServiceIdStateThird { get; set; }
    public int TerThirdServiceIdNatureThird { get; set; }
    public bool TerThirdServiceIsProspect { get; set; }
    public int? TerThirdServiceIdShapePay { get; set; }
    public int? TerThirdServiceTimeDelivery { get; set; }
    public string? TerThirdServiceCmm { get; set; }
    /// <summary>
    /// IdSubtypeDocument and IdSubtypeDocumentRequest each open the same 19-column
    /// DocSubtypeDocument layout, with Request added to the second prefix. TypePayment,
    /// ShowPendingDocument and FilesAttachmentsApp are plain ints among the booleans, so whatever
    /// number the source holds passes through unchanged.
    /// </summary>
    public int IdSubtypeDocument { get; set; }
    public string DocSubtypeDocumentSubtypeDocument { get; set; } = null!;
    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; } = null!;
    public int DocSubtypeDocumentConsecutive { get; set; }
    public int DocSubtypeDocumentIdTypeDocument { get; set; }
    public bool DocSubtypeDocumentSchedulePlanned { get; set; }
    public bool DocSubtypeDocumentAddApplicant { get; set; }
    public bool DocSubtypeDocumentSeeCenterCost { get; set; }
    public bool DocSubtypeDocumentSeeIncoterm { get; set; }
    public bool DocSubtypeDocumentValUrgent { get; set; }
    public bool DocSubtypeDocumentBlockDispatch { get; set; }
    public bool DocSubtypeDocumentCloseReq { get; set; }
    public bool DocSubtypeDocumentExecuteReturn { get; set; }
    public int DocSubtypeDocumentTypePayment { get; set; }
    public string DocSubtypeDocumentPrefix { get; set; } = null!;
    public int DocSubtypeDocumentShowPendingDocument { get; set; }
    public bool DocSubtypeDocumentAmountAssistant { get; set; }
    public bool DocSubtypeDocumentShowValuesExecuted { get; set; }
    public int DocSubtypeDocumentFilesAttachmentsApp { get; set; }
    public string? DocSubtypeDocumentCmm { get; set; }
    public int IdDepartmentRequest { get; set; }
    public string OrtDepartmentRequestDepartmentRequest { get; set; } = null!;
    public string OrtDepartmentRequestDepartmentRequestCode { get; set; } = null!;
    public bool OrtDepartmentRequestReceivesRequests { get; set; }
    public string? OrtDepartmentRequestCmm { get; set; }
    /// <summary>
    /// The coordinator columns mirror the whole user row, including credential and login-tracking
    /// fields. This DTO therefore carries everything that row carries to whichever screen or report
    /// receives it, except the password, which is left out when the DTO is serialized to JSON.
    /// </summary>
    public int IdUserCoordinator { get; set; }
    public string SegUserCoordinatorUser { get; set; } = null!;
    public string SegUserCoordinatorUserCode { get; set; } = null!;
    /// <summary>
    /// These counters are int?, so a missing count arrives as null rather than 0, and any display
    /// that shows zero for it must substitute the zero itself.
    /// </summary>
    public int? SegUserCoordinatorAttemptsFailed { get; set; }
    public int? SegUserCoordinatorNumberIncome { get; set; }
    public DateTime? SegUserCoordinatorDateLastIncomeDh { get; set; }
    public DateTime? SegUserCoordinatorDateTriedFailedDh { get; set; }
    [JsonIgnore]
    public string SegUserCoordinatorPassword { get; set; } = null!;
    public string SegUserCoordinatorName { get; set; } = null!;
    public string SegUserCoordinatorEmail { get; set; } = null!;
    public string SegUserCoordinatorProfession { get; set; } = null!;
    public string SegUserCoordinatorAddress { get; set; } = null!;
    public string SegUserCoordinatorPhone { get; set; } = null!;
    /// <summary>
    /// CostHour is decimal? while PercentageCommission is double?. C# has no implicit conversion
    /// between decimal and double, so an expression using both needs an explicit cast such as
    /// (decimal)PercentageCommission.Value after a null check.
    /// </summary>
    public decimal? SegUserCoordinatorCostHour { get; set; }
    public double? SegUserCoordinatorPercentageCommission { get; set; }
    public bool? SegUserCoordinatorAccessAlive { get; set; }
    public bool? SegUserCoordinatorChangePassword { get; set; }
    public DateTime? SegUserCoordinatorDateLastChangePasswordDh { get; set; }
    public bool SegUserCoordinatorApplySurcharge { get; set; }
    public bool SegUserCoordinatorSex { get; set; }
    public int SegUserCoordinatorIdProfile { get; set; }
    public int SegUserCoordinatorIdJobtitle { get; set; }
    public int SegUserCoordinatorIdGroup { get; set; }
    public int SegUserCoordinatorIdZone { get; set; }
    public string SegUserCoordinatorIdentification { get; set; } = null!;
    /// <summary>
    /// SegUserCoordinatorIdUser is a separate column from IdUserCoordinator, and nothing in this
    /// class ties the two values together.
    /// </summary>
    public int SegUserCoordinatorIdUser { get; set; }
    public bool SegUserCoordinatorEnabled { get; set; }
    public string SegUserCoordinatorIdDevice { get; set; } = null!;
    public string? SegUserCoordinatorCmm { get; set; }
    /// <summary>
    /// The DocDocumentRental run is the longest related run and includes its own keys to further
    /// rows, carried only as integers.
    /// </summary>
    public int IdDocumentRental { get; set; }
    public DateTime? DocDocumentRentalDateEndDd { get; set; }
    public bool DocDocumentRentalMonthDefeated { get; set; }
    public string? DocDocumentRentalObservations { get; set; }
    public bool DocDocumentRentalExecuteReturn { get; set; }
    public string? DocDocumentRentalCmm { get; set; }
    public string DocDocumentRentalDocumentRental { get; set; } = null!;
    public string DocDocumentRentalPrefix { get; set; } = null!;
    public string DocDocumentRentalDocumentCode { get; set; } = null!;
    public string DocDocumentRentalIdentifier { get; set; } = null!;
    public int DocDocumentRentalDocumentNumber { get; set; }
    /// <summary>
    /// These amounts and the *Planned ones below are double, unlike the decimal? TotalContract and
    /// Budget, so mixing them needs an explicit cast. A double stores many decimal fractions
    /// approximately: 0.1 + 0.2 == 0.3 is false for doubles.
    /// </summary>
    public double DocDocumentRentalSubtotal { get; set; }
    public double DocDocumentRentalDiscount { get; set; }
    public double DocDocumentRentalIva { get; set; }
    public double DocDocumentRentalTotal { get; set; }
    public double DocDocumentRentalCost { get; set; }
    public double DocDocumentRentalCosteffectiveness { get; set; }
    public double DocDocumentRentalTrm { get; set; }
    /// <summary>
    /// These four dates are non-nullable, while DocDocumentRentalDateEndDd above is nullable. An
    /// unset one here reads as DateTime.MinValue.
    /// </summary>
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
    /// The Planned columns mirror Subtotal, Discount, Iva, Total and Cost one for one. Any
    /// difference between actual and planned is a double subtraction, so a Total of 1200.0 against
    /// a TotalPlanned of 1000.0 gives 200.0.
    /// </summary>
    public double DocDocumentRentalSubtotalPlanned { get; set; }
    public double DocDocumentRentalDiscountPlanned { get; set; }
    public double DocDocumentRentalIvaPlanned { get; set; }
    public double DocDocumentRentalTotalPlanned { get; set; }
    public double DocDocumentRentalCostPlanned { get; set; }
    public int DocDocumentRentalIdUserAssigned { get; set; }
    public int DocDocumentRentalIdUserInUse { get; set; }
    /// <summary>
    /// This is a separate property from DocDocumentRentalCmm above. Both are nullable strings and
    /// keep their own names when serialized.
    /// </summary>
    public string? DocDocumentRentalCmm1 { get; set; }
    /// <summary>
    /// The same key and its two name-and-code columns also appear in
    /// ViewCntSettingProjectionBaseDTO. Order is a plain int and Color a non-nullable string, and
    /// this class neither validates nor sorts by them.
    /// </summary>
    public int IdStateTypeDocumentInitial { get; set; }
    public string DocStateTypeDocumentInitialStateTypeDocument { get; set; } = null!;
    public string DocStateTypeDocumentInitialStateTypeDocumentCode { get; set; } = null!;
    public bool DocStateTypeDocumentInitialAffectsIndicator { get; set; }
    public bool DocStateTypeDocumentInitialEditDocument { get; set; }
    public int DocStateTypeDocumentInitialOrder { get; set; }
    public bool DocStateTypeDocumentInitialCanReturn { get; set; }
    public bool DocStateTypeDocumentInitialAffectsInventory { get; set; }
    public int DocStateTypeDocumentInitialIdTypeDocument { get; set; }
    public string DocStateTypeDocumentInitialDescription { get; set; } = null!;
    public bool DocStateTypeDocumentInitialObservationsMandatory { get; set; }
    public bool DocStateTypeDocumentInitialReasonMandatory { get; set; }
    public string DocStateTypeDocumentInitialColor { get; set; } = null!;
    public string? DocStateTypeDocumentInitialCmm { get; set; }
    /// <summary>
    /// This is the second copy of the 19-column layout opened by IdSubtypeDocument, and the two
    /// runs should stay identical apart from their prefixes.
    /// </summary>
    public int IdSubtypeDocumentRequest { get; set; }
    public string DocSubtypeDocumentRequestSubtypeDocument { get; set; } = null!;
    public string DocSubtypeDocumentRequestSubtypeDocumentCode { get; set; } = null!;
    public int DocSubtypeDocumentRequestConsecutive { get; set; }
    public int DocSubtypeDocumentRequestIdTypeDocument { get; set; }
    public bool DocSubtypeDocumentRequestSchedulePlanned { get; set; }
    public bool DocSubtypeDocumentRequestAddApplicant { get; set; }
    public bool DocSubtypeDocumentRequestSeeCenterCost { get; set; }
    public bool DocSubtypeDocumentRequestSeeIncoterm { get; set; }
    public bool DocSubtypeDocumentRequestValUrgent { get; set; }
    public bool DocSubtypeDocumentRequestBlockDispatch { get; set; }
    public bool DocSubtypeDocumentRequestCloseReq { get; set; }
    public bool DocSubtypeDocumentRequestExecuteReturn { get; set; }
    public int DocSubtypeDocumentRequestTypePayment { get; set; }
    public string DocSubtypeDocumentRequestPrefix { get; set; } = null!;
    public int DocSubtypeDocumentRequestShowPendingDocument { get; set; }
    public bool DocSubtypeDocumentRequestAmountAssistant { get; set; }
    public bool DocSubtypeDocumentRequestShowValuesExecuted { get; set; }
    public int DocSubtypeDocumentRequestFilesAttachmentsApp { get; set; }
    public string? DocSubtypeDocumentRequestCmm { get; set; }
    /// <summary>
    /// This is the record's own Cmm, separate from every prefixed Cmm column above.
    /// </summary>
    public string? Cmm { get; set; }  
}
