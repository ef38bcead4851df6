/*
 * Holds one contract row together with a wide copy of each related row, flattened into prefixed
 * properties: CntPeriodContract, TerThird, TerThirdService, GenTypeService, CntTypeContract,
 * DocSubtypeDocument, OrtDepartmentRequest, SegUserCoordinator, DocDocumentRental,
 * DocStateTypeDocumentInitial and DocSubtypeDocumentRequest. Its contract columns and key-and-code
 * pairs match ViewCntContractBaseObject, and the remaining columns add to them. The type has no
 * methods. It is filled and read through auto-properties and serialized with System.Text.Json,
 * which by default writes each public property except one marked JsonIgnore.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCntContractObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    /// <summary>
    /// Both audit dates are non-nullable, so an object never filled from a row shows
    /// DateTime.MinValue in each.
    /// </summary>
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string ContractCode { get; set; }
    /// <summary>
    /// These have the same nullability as in ViewCntContractBaseObject: amounts, the end date and
    /// DaysCompliance can be null, but DateStartDd cannot.
    /// </summary>
    public decimal? TotalContract { get; set; }
    public decimal? Budget { get; set; }
    public DateTime DateStartDd { get; set; }
    public DateTime? DateEndDd { get; set; }
    public int? DaysCompliance { get; set; }
    public string Conditions { get; set; }
    public int IdPeriodContract { get; set; }
    public string CntPeriodContractPeriodContractCode { get; set; }
    public string CntPeriodContractCmm { get; set; }
    /// <summary>
    /// The TerThird block and the TerThirdService block at IdThirdService list the same set of
    /// columns, one copy for each related row. A column added to one block has no counterpart in
    /// the other unless it is added there too.
    /// </summary>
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
    /// The role flags are separate bools, so one TerThird row can carry several of them at once.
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
    /// TerThirdIdShapePay and TerThirdTimeDelivery are nullable, while the zone, state and nature
    /// keys above are plain int. Only these two can show absence, and the others read 0 when unset.
    /// </summary>
    public int? TerThirdIdShapePay { get; set; }
    public int? TerThirdTimeDelivery { get; set; }
    public string TerThirdCmm { get; set; }
    public int IdTypeService { get; set; }
    public string GenTypeServiceTypeServiceCode { get; set; }
    /// <summary>
    /// HasWarranty is bool? and DaysWarranty is int?, so either can be unset. A bare if on
    /// HasWarranty does not compile, and a test such as HasWarranty == true treats null as false.
    /// </summary>
    public bool? GenTypeServiceHasWarranty { get; set; }
    public int? GenTypeServiceDaysWarranty { get; set; }
    public string GenTypeServiceCmm { get; set; }
    public int IdTypeContract { get; set; }
    public string CntTypeContractTypeContractCode { get; set; }
    public string CntTypeContractCmm { get; set; }
    public int IdThirdService { get; set; }
    public string TerThirdServiceThirdCode { get; set; }
    public string TerThirdServiceAddress { get; set; }
    public string TerThirdServiceContact { get; set; }
    public string TerThirdServiceFax { get; set; }
    public string TerThirdServiceEmail { get; set; }
    public string TerThirdServiceWebsite { get; set; }
    public string TerThirdServiceRepresentative { get; set; }
    public string TerThirdServiceGrades { get; set; }
    public bool TerThirdServiceIsClient { get; set; }
    public bool TerThirdServiceIsSupplier { get; set; }
    public bool TerThirdServiceIsConveyor { get; set; }
    public bool TerThirdServiceIsMaker { get; set; }
    public bool TerThirdServiceIsCompanyOwn { get; set; }
    public string TerThirdServiceClassification { get; set; }
    public int TerThirdServiceIdZone { get; set; }
    public int TerThirdServiceIdStateThird { get; set; }
    public int TerThirdServiceIdNatureThird { get; set; }
    public bool TerThirdServiceIsProspect { get; set; }
    public int? TerThirdServiceIdShapePay { get; set; }
    public int? TerThirdServiceTimeDelivery { get; set; }
    public string TerThirdServiceCmm { get; set; }
    public int IdSubtypeDocument { get; set; }
    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
    /// <summary>
    /// The DocSubtypeDocument block and the DocSubtypeDocumentRequest block at
    /// IdSubtypeDocumentRequest repeat the same columns for two subtype rows, with each column
    /// present once per block.
    /// </summary>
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
    /// <summary>
    /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are int rather than bool, so they
    /// can hold more than two states, and this class sets no range on them.
    /// </summary>
    public int DocSubtypeDocumentTypePayment { get; set; }
    public int DocSubtypeDocumentShowPendingDocument { get; set; }
    public bool DocSubtypeDocumentAmountAssistant { get; set; }
    public bool DocSubtypeDocumentShowValuesExecuted { get; set; }
    public int DocSubtypeDocumentFilesAttachmentsApp { get; set; }
    public string DocSubtypeDocumentCmm { get; set; }
    public int IdDepartmentRequest { get; set; }
    public string OrtDepartmentRequestDepartmentRequestCode { get; set; }
    public bool OrtDepartmentRequestReceivesRequests { get; set; }
    public string OrtDepartmentRequestCmm { get; set; }
    public int IdUserCoordinator { get; set; }
    public string SegUserCoordinatorUserCode { get; set; }
    /// <summary>
    /// The SegUserCoordinator block copies the user row at IdUserCoordinator, from AttemptsFailed
    /// and NumberIncome through CostHour and PercentageCommission. Most of its counters and dates
    /// are nullable and read null when the row has none.
    /// </summary>
    public int? SegUserCoordinatorAttemptsFailed { get; set; }
    public int? SegUserCoordinatorNumberIncome { get; set; }
    public DateTime? SegUserCoordinatorDateLastIncomeDh { get; set; }
    public DateTime? SegUserCoordinatorDateTriedFailedDh { get; set; }
    /// <summary>
    /// This is a plain string column copied from the user row, so it reaches every consumer of this
    /// view object in memory, but it is left out when the object is serialized to JSON.
    /// </summary>
    [JsonIgnore]
    public string SegUserCoordinatorPassword { get; set; }
    public string SegUserCoordinatorName { get; set; }
    public string SegUserCoordinatorProfession { get; set; }
    public string SegUserCoordinatorAddress { get; set; }
    public string SegUserCoordinatorPhone { get; set; }
    /// <summary>
    /// CostHour is decimal? but PercentageCommission is double?, so multiplying them needs an
    /// explicit conversion and a null check on each.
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
    public string SegUserCoordinatorIdentification { get; set; }
    public int SegUserCoordinatorIdUser { get; set; }
    public bool SegUserCoordinatorEnabled { get; set; }
    public string SegUserCoordinatorIdDevice { get; set; }
    public string SegUserCoordinatorCmm { get; set; }
    /// <summary>
    /// The DocDocumentRental money and rate columns, Subtotal through Trm and the Planned set, are
    /// non-nullable double, while the contract's own amounts are decimal?. Combining them needs
    /// explicit casts and a null check on the contract side.
    /// </summary>
    public int IdDocumentRental { get; set; }
    public DateTime? DocDocumentRentalDateEndDd { get; set; }
    public bool DocDocumentRentalMonthDefeated { get; set; }
    public string DocDocumentRentalObservations { get; set; }
    public bool DocDocumentRentalExecuteReturn { get; set; }
    public string DocDocumentRentalCmm { get; set; }
    public string DocDocumentRentalDocumentCode { get; set; }
    /// <summary>
    /// DocumentCode and DocumentNumber are the only rental columns also found in
    /// ViewCntContractBaseObject, so they are what both shapes share of that row.
    /// </summary>
    public int DocDocumentRentalDocumentNumber { get; set; }
    public double DocDocumentRentalSubtotal { get; set; }
    public double DocDocumentRentalDiscount { get; set; }
    public double DocDocumentRentalIva { get; set; }
    public double DocDocumentRentalTotal { get; set; }
    public double DocDocumentRentalCost { get; set; }
    public double DocDocumentRentalCosteffectiveness { get; set; }
    public double DocDocumentRentalTrm { get; set; }
    /// <summary>
    /// These four rental dates are non-nullable and read DateTime.MinValue when unset; only
    /// DocDocumentRentalDateEndDd above is nullable.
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
    public double DocDocumentRentalSubtotalPlanned { get; set; }
    public double DocDocumentRentalDiscountPlanned { get; set; }
    public double DocDocumentRentalIvaPlanned { get; set; }
    public double DocDocumentRentalTotalPlanned { get; set; }
    public double DocDocumentRentalCostPlanned { get; set; }
    public int DocDocumentRentalIdUserAssigned { get; set; }
    public int DocDocumentRentalIdUserInUse { get; set; }
    /// <summary>
    /// DocDocumentRentalCmm1 is a separate property from DocDocumentRentalCmm, and each is
    /// serialized under its own name.
    /// </summary>
    public string DocDocumentRentalCmm1 { get; set; }
    public int IdStateTypeDocumentInitial { get; set; }
    public string DocStateTypeDocumentInitialStateTypeDocumentCode { get; set; }
    /// <summary>
    /// The DocStateTypeDocumentInitial block copies the state row at IdStateTypeDocumentInitial.
    /// Its Order and its flags are plain values that read 0 or false when the row was not copied.
    /// </summary>
    public bool DocStateTypeDocumentInitialAffectsIndicator { get; set; }
    public bool DocStateTypeDocumentInitialEditDocument { get; set; }
    public int DocStateTypeDocumentInitialOrder { get; set; }
    public bool DocStateTypeDocumentInitialCanReturn { get; set; }
    public bool DocStateTypeDocumentInitialAffectsInventory { get; set; }
    public int DocStateTypeDocumentInitialIdTypeDocument { get; set; }
    public string DocStateTypeDocumentInitialDescription { get; set; }
    public bool DocStateTypeDocumentInitialObservationsMandatory { get; set; }
    public bool DocStateTypeDocumentInitialReasonMandatory { get; set; }
    public string DocStateTypeDocumentInitialCmm { get; set; }
    public int IdSubtypeDocumentRequest { get; set; }
    public string DocSubtypeDocumentRequestSubtypeDocumentCode { get; set; }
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
    public int DocSubtypeDocumentRequestShowPendingDocument { get; set; }
    public bool DocSubtypeDocumentRequestAmountAssistant { get; set; }
    public bool DocSubtypeDocumentRequestShowValuesExecuted { get; set; }
    public int DocSubtypeDocumentRequestFilesAttachmentsApp { get; set; }
    public string DocSubtypeDocumentRequestCmm { get; set; }
    /// <summary>
    /// Cmm is the contract's own column. Each related block has its own Cmm copy under its prefix,
    /// such as CntPeriodContractCmm or TerThirdCmm.
    /// </summary>
    public string Cmm { get; set; }
    //Faced data
    public string Contract { get; set; } = null;
    /// <summary>
    /// This Faced group adds display strings that the base object lacks: TerThirdPhone and
    /// TerThirdThirdNameShort, the matching TerThirdService pair, SegUserCoordinatorEmail and
    /// DocStateTypeDocumentInitialColor.
    /// </summary>
    public string Number { get; set; } = null;
    public string CntPeriodContractPeriodContract { get; set; } = null;
    public string TerThirdThird { get; set; } = null;
    public string TerThirdThirdNit { get; set; } = null;
    public string TerThirdPhone { get; set; } = null;
    public string TerThirdThirdNameShort { get; set; } = null;
    public string GenTypeServiceTypeService { get; set; } = null;
    public string CntTypeContractTypeContract { get; set; } = null;
    public string TerThirdServiceThird { get; set; } = null;
    public string TerThirdServiceThirdNit { get; set; } = null;
    public string TerThirdServicePhone { get; set; } = null;
    public string TerThirdServiceThirdNameShort { get; set; } = null;
    public string DocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string DocSubtypeDocumentPrefix { get; set; } = null;
    public string OrtDepartmentRequestDepartmentRequest { get; set; } = null;
    public string SegUserCoordinatorUser { get; set; } = null;
    /// <summary>
    /// The coordinator's email is kept among the Faced strings rather than with the other
    /// SegUserCoordinator columns, and like them it starts as null.
    /// </summary>
    public string SegUserCoordinatorEmail { get; set; } = null;
    public string DocDocumentRentalDocumentRental { get; set; } = null;
    public string DocDocumentRentalPrefix { get; set; } = null;
    public string DocDocumentRentalIdentifier { get; set; } = null;
    public string DocStateTypeDocumentInitialStateTypeDocument { get; set; } = null;
    public string DocStateTypeDocumentInitialColor { get; set; } = null;
    public string DocSubtypeDocumentRequestSubtypeDocument { get; set; } = null;
    public string DocSubtypeDocumentRequestPrefix { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
