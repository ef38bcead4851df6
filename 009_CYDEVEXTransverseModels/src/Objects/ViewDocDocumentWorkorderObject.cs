/*
 * Holds one record as a flat set of public get/set properties. Values from related records sit
 * beside the record's own fields under long prefixed names, not as nested objects. The class has
 * no logic: it validates nothing, computes nothing and shares no state. Each value is whatever the
 * filling code assigned, and an unset member keeps its C# default (0, false, DateTime.MinValue or
 * null). System.Text.Json skips the three string properties marked with the ignore attribute.
 * Instances are made with the parameterless constructor and filled property by property, in any
 * order.
 */
namespace CYDEVEX.Transverse.Models.Objects;

using System;
using System.Text.Json.Serialization;

/// <summary>
/// Every property is an auto-property with a public setter, so an instance can be partly filled or
/// changed at any time. Nothing here keeps an Id consistent with the prefixed block that follows
/// it.
/// </summary>
public class ViewDocDocumentWorkorderObject
{
    /// <summary>
    /// Id is a non-nullable int, so a new instance holds 0 until it is set; the class cannot tell
    /// "not assigned" from an assigned 0.
    /// </summary>
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    /// <summary>
    /// These dates are non-nullable, so an unset value is DateTime.MinValue, which System.Text.Json
    /// writes as 0001-01-01T00:00:00. The Kind of an assigned value decides whether a Z, an offset
    /// or nothing is written.
    /// </summary>
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    /// <summary>
    /// Plain bool, so an unset value reads as false and cannot be told from an explicit false,
    /// unlike the bool? members further down.
    /// </summary>
    public bool Active { get; set; }
    public bool InWorkshop { get; set; }
    public string DiagnosisInitial { get; set; }
    public string Jobtitle { get; set; }
    public string Fax { get; set; }
    public string Email { get; set; }
    public string AddressLocation { get; set; }
    public double DurationDear { get; set; }
    /// <summary>
    /// DateWarrantyDd can hold null, while DateCommitmentDh below falls back to DateTime.MinValue.
    /// Detecting "unset" needs HasValue for the first and a comparison with MinValue for the
    /// second.
    /// </summary>
    public DateTime? DateWarrantyDd { get; set; }
    public DateTime DateCommitmentDh { get; set; }
    public string Jobs { get; set; }
    public string Recommendations { get; set; }
    public string Commitments { get; set; }
    public string ClaimFactory { get; set; }
    /// <summary>
    /// The three percentages are independent double? values with no range or sum check, so 60, 30
    /// and 30 are accepted together. A null one is distinct from 0.
    /// </summary>
    public double? PercentageClient { get; set; }
    public double? PercentageDistributor { get; set; }
    public double? PercentageMaker { get; set; }
    /// <summary>
    /// bool? has three states. A JSON null deserializes to null here, whereas a JSON null aimed at
    /// a non-nullable bool, int, double or DateTime makes System.Text.Json throw a JsonException.
    /// </summary>
    public bool? AccordingMaintenanceroutine { get; set; }
    public bool? DistributeCenters { get; set; }
    /// <summary>
    /// This opens the first of several groups in which an int id is followed by properties sharing
    /// a prefix, here GenTypeService. Assigning a new id does not clear or refresh the prefixed
    /// values.
    /// </summary>
    public int IdTypeService { get; set; }
    public string GenTypeServiceTypeServiceCode { get; set; }
    public bool? GenTypeServiceHasWarranty { get; set; }
    public int? GenTypeServiceDaysWarranty { get; set; }
    public string GenTypeServiceCmm { get; set; }
    /// <summary>
    /// The EquEquipment block mixes nullability. Its dates, warranty hours and cost can be null,
    /// while HorometerCurrent, AverageHours and every Id* int read 0 when unset.
    /// </summary>
    public int IdEquipment { get; set; }
    public string EquEquipmentEquipmentCode { get; set; }
    public string EquEquipmentNameContact { get; set; }
    public string EquEquipmentPhoneContact { get; set; }
    public string EquEquipmentLocation { get; set; }
    public string EquEquipmentObservations { get; set; }
    public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
    public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
    public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
    public double? EquEquipmentHoursWarranty { get; set; }
    public DateTime? EquEquipmentLastReadingDh { get; set; }
    public double EquEquipmentHorometerCurrent { get; set; }
    public double EquEquipmentAverageHours { get; set; }
    /// <summary>
    /// A decimal?, while most amounts in this class are double. C# has no implicit conversion
    /// between the two, so combining this with DocDocumentWorkorderTotal needs a cast such as
    /// (double)EquEquipmentCost.Value.
    /// </summary>
    public decimal? EquEquipmentCost { get; set; }
    public DateTime? EquEquipmentDateImportDd { get; set; }
    public string EquEquipmentWarrantyCancelled { get; set; }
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
    /// <summary>
    /// The SegUserCoordinator block that follows has the same member list as the
    /// DocDocumentWorkorderSegUserAssigned and DocDocumentWorkorderSegUserInUse blocks. Editing one
    /// of the three leaves the other two unchanged.
    /// </summary>
    public int IdUserCoordinator { get; set; }
    public string SegUserCoordinatorUserCode { get; set; }
    /// <summary>
    /// Nullable counts: a missing count is null rather than 0. Applying ++ to a null int? yields
    /// null under C# lifted operators, not 1.
    /// </summary>
    public int? SegUserCoordinatorAttemptsFailed { get; set; }
    public int? SegUserCoordinatorNumberIncome { get; set; }
    public DateTime? SegUserCoordinatorDateLastIncomeDh { get; set; }
    public DateTime? SegUserCoordinatorDateTriedFailedDh { get; set; }
    /// <summary>
    /// Excluded by an ignore attribute, so it does not appear in any JSON produced from this record.
    /// </summary>
    [JsonIgnore]
    public string SegUserCoordinatorPassword { get; set; }
    public string SegUserCoordinatorName { get; set; }
    public string SegUserCoordinatorProfession { get; set; }
    public string SegUserCoordinatorAddress { get; set; }
    public string SegUserCoordinatorPhone { get; set; }
    /// <summary>
    /// CostHour is decimal? and PercentageCommission is double?, so multiplying them needs a cast,
    /// for example CostHour.Value * (decimal)PercentageCommission.Value.
    /// </summary>
    public decimal? SegUserCoordinatorCostHour { get; set; }
    public double? SegUserCoordinatorPercentageCommission { get; set; }
    public bool? SegUserCoordinatorAccessAlive { get; set; }
    public bool? SegUserCoordinatorChangePassword { get; set; }
    public DateTime? SegUserCoordinatorDateLastChangePasswordDh { get; set; }
    /// <summary>
    /// From here to the end of the block, members are plain bool and int. An unfilled coordinator
    /// therefore reads false and 0 here, but null in the nullable members above.
    /// </summary>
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
    public int IdReasonCancellation { get; set; }
    public string OrtReasonCancellationReasonCancellationCode { get; set; }
    public bool? OrtReasonCancellationResponsibleService { get; set; }
    public string OrtReasonCancellationCmm { get; set; }
    /// <summary>
    /// ForSale, ForSupport and ForRental are separate bools that nothing makes exclusive; all three
    /// may be true at once.
    /// </summary>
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
    public int IdSystem { get; set; }
    public string CatSystemSystemCode { get; set; }
    public int CatSystemIdSystem { get; set; }
    public string CatSystemCmm { get; set; }
    public int IdDepartmentRequest { get; set; }
    public string OrtDepartmentRequestDepartmentRequestCode { get; set; }
    public bool OrtDepartmentRequestReceivesRequests { get; set; }
    public string OrtDepartmentRequestCmm { get; set; }
    /// <summary>
    /// The contract's start date is non-nullable (MinValue when unset) and its end date is
    /// nullable, so an open-ended contract has CntContractDateEndDd null. Nothing checks that the
    /// end falls after the start.
    /// </summary>
    public int IdContract { get; set; }
    public string CntContractContractCode { get; set; }
    /// <summary>
    /// Both amounts are decimal?, so they combine without casts. With lifted operators,
    /// CntContractBudget - CntContractTotalContract is null when either side is null.
    /// </summary>
    public decimal? CntContractTotalContract { get; set; }
    public decimal? CntContractBudget { get; set; }
    public DateTime CntContractDateStartDd { get; set; }
    public DateTime? CntContractDateEndDd { get; set; }
    public int? CntContractDaysCompliance { get; set; }
    public string CntContractConditions { get; set; }
    public int CntContractIdPeriodContract { get; set; }
    public int CntContractIdThird { get; set; }
    public int CntContractIdTypeService { get; set; }
    public int CntContractIdTypeContract { get; set; }
    public int CntContractIdThirdService { get; set; }
    public int CntContractIdSubtypeDocument { get; set; }
    public int CntContractIdDepartmentRequest { get; set; }
    public int CntContractIdUserCoordinator { get; set; }
    public int CntContractIdDocumentRental { get; set; }
    public int CntContractIdStateTypeDocumentInitial { get; set; }
    public int CntContractIdSubtypeDocumentRequest { get; set; }
    public string CntContractCmm { get; set; }
    public int IdZone { get; set; }
    public string GenZoneZoneCode { get; set; }
    public double? GenZoneTimeDisplacement { get; set; }
    public int GenZoneLevel { get; set; }
    public int GenZoneIdZone { get; set; }
    public string GenZoneCodeExternal { get; set; }
    public string GenZoneCmm { get; set; }
    /// <summary>
    /// This Cmm is the record's own. Each prefixed block ends in its own separate *Cmm string, and
    /// none of them are kept in step.
    /// </summary>
    public string Cmm { get; set; }
    /// <summary>
    /// The explicit = null has the same effect as the default for a string property.
    /// </summary>
    public string DocumentWorkorder { get; set; } = null;
    /// <summary>
    /// The DocDocumentWorkorder properties carry a second set of document fields. They are followed
    /// by stacked prefixes (DocSubtypeDocument, TerThirdClient, DocDocumentParent and others) for
    /// that document's related values.
    /// </summary>
    public string DocDocumentWorkorderDocumentCode { get; set; }
    public int DocDocumentWorkorderDocumentNumber { get; set; }
    /// <summary>
    /// Subtotal, Discount, Iva, Total, Cost and Costeffectiveness are independent doubles that the
    /// class never derives from each other. A Subtotal of 100 with Discount 10 leaves Total at
    /// whatever was assigned, 0 if none.
    /// </summary>
    public double DocDocumentWorkorderSubtotal { get; set; }
    public double DocDocumentWorkorderDiscount { get; set; }
    public double DocDocumentWorkorderIva { get; set; }
    public double DocDocumentWorkorderTotal { get; set; }
    public double DocDocumentWorkorderCost { get; set; }
    public double DocDocumentWorkorderCosteffectiveness { get; set; }
    public double DocDocumentWorkorderTrm { get; set; }
    /// <summary>
    /// All four document dates are non-nullable, so a document with no closing date reads
    /// DateTime.MinValue here rather than null.
    /// </summary>
    public DateTime DocDocumentWorkorderDateDh { get; set; }
    public DateTime DocDocumentWorkorderDateSuggestedDh { get; set; }
    public DateTime DocDocumentWorkorderDateClosingDd { get; set; }
    public DateTime DocDocumentWorkorderDateLimitDh { get; set; }
    public int DocDocumentWorkorderIdSubtypeDocument { get; set; }
    /// <summary>
    /// Most subtype members are bool flags. TypePayment, ShowPendingDocument and
    /// FilesAttachmentsApp are ints, so they can hold values other than 0 and 1.
    /// </summary>
    public string DocDocumentWorkorderDocSubtypeDocumentSubtypeDocumentCode { get; set; }
    public int DocDocumentWorkorderDocSubtypeDocumentConsecutive { get; set; }
    public int DocDocumentWorkorderDocSubtypeDocumentIdTypeDocument { get; set; }
    public bool DocDocumentWorkorderDocSubtypeDocumentSchedulePlanned { get; set; }
    public bool DocDocumentWorkorderDocSubtypeDocumentAddApplicant { get; set; }
    public bool DocDocumentWorkorderDocSubtypeDocumentSeeCenterCost { get; set; }
    public bool DocDocumentWorkorderDocSubtypeDocumentSeeIncoterm { get; set; }
    public bool DocDocumentWorkorderDocSubtypeDocumentValUrgent { get; set; }
    public bool DocDocumentWorkorderDocSubtypeDocumentBlockDispatch { get; set; }
    public bool DocDocumentWorkorderDocSubtypeDocumentCloseReq { get; set; }
    public bool DocDocumentWorkorderDocSubtypeDocumentExecuteReturn { get; set; }
    public int DocDocumentWorkorderDocSubtypeDocumentTypePayment { get; set; }
    public int DocDocumentWorkorderDocSubtypeDocumentShowPendingDocument { get; set; }
    public bool DocDocumentWorkorderDocSubtypeDocumentAmountAssistant { get; set; }
    public bool DocDocumentWorkorderDocSubtypeDocumentShowValuesExecuted { get; set; }
    public int DocDocumentWorkorderDocSubtypeDocumentFilesAttachmentsApp { get; set; }
    public string DocDocumentWorkorderDocSubtypeDocumentCmm { get; set; }
    /// <summary>
    /// This client block and the supplier block below share one member list. Their Is* flags are
    /// independent bools, so a record may be client, supplier and maker at once.
    /// </summary>
    public int DocDocumentWorkorderIdThirdClient { get; set; }
    public string DocDocumentWorkorderTerThirdClientThirdCode { get; set; }
    public string DocDocumentWorkorderTerThirdClientAddress { get; set; }
    public string DocDocumentWorkorderTerThirdClientContact { get; set; }
    public string DocDocumentWorkorderTerThirdClientFax { get; set; }
    public string DocDocumentWorkorderTerThirdClientEmail { get; set; }
    public string DocDocumentWorkorderTerThirdClientWebsite { get; set; }
    public string DocDocumentWorkorderTerThirdClientRepresentative { get; set; }
    public string DocDocumentWorkorderTerThirdClientGrades { get; set; }
    public bool DocDocumentWorkorderTerThirdClientIsClient { get; set; }
    public bool DocDocumentWorkorderTerThirdClientIsSupplier { get; set; }
    public bool DocDocumentWorkorderTerThirdClientIsConveyor { get; set; }
    public bool DocDocumentWorkorderTerThirdClientIsMaker { get; set; }
    public bool DocDocumentWorkorderTerThirdClientIsCompanyOwn { get; set; }
    public string DocDocumentWorkorderTerThirdClientClassification { get; set; }
    public int DocDocumentWorkorderTerThirdClientIdZone { get; set; }
    public int DocDocumentWorkorderTerThirdClientIdStateThird { get; set; }
    public int DocDocumentWorkorderTerThirdClientIdNatureThird { get; set; }
    public bool DocDocumentWorkorderTerThirdClientIsProspect { get; set; }
    public int? DocDocumentWorkorderTerThirdClientIdShapePay { get; set; }
    public int? DocDocumentWorkorderTerThirdClientTimeDelivery { get; set; }
    public string DocDocumentWorkorderTerThirdClientCmm { get; set; }
    public int DocDocumentWorkorderIdDocument { get; set; }
    /// <summary>
    /// The DocDocumentParent block repeats the document's amount, date and id fields for another
    /// document. An unset parent reads as zeros and DateTime.MinValue, not null.
    /// </summary>
    public string DocDocumentWorkorderDocDocumentParentDocumentCode { get; set; }
    public int DocDocumentWorkorderDocDocumentParentDocumentNumber { get; set; }
    public double DocDocumentWorkorderDocDocumentParentSubtotal { get; set; }
    public double DocDocumentWorkorderDocDocumentParentDiscount { get; set; }
    public double DocDocumentWorkorderDocDocumentParentIva { get; set; }
    public double DocDocumentWorkorderDocDocumentParentTotal { get; set; }
    public double DocDocumentWorkorderDocDocumentParentCost { get; set; }
    public double DocDocumentWorkorderDocDocumentParentCosteffectiveness { get; set; }
    public double DocDocumentWorkorderDocDocumentParentTrm { get; set; }
    public DateTime DocDocumentWorkorderDocDocumentParentDateDh { get; set; }
    public DateTime DocDocumentWorkorderDocDocumentParentDateSuggestedDh { get; set; }
    public DateTime DocDocumentWorkorderDocDocumentParentDateClosingDd { get; set; }
    public DateTime DocDocumentWorkorderDocDocumentParentDateLimitDh { get; set; }
    public int DocDocumentWorkorderDocDocumentParentIdSubtypeDocument { get; set; }
    public int DocDocumentWorkorderDocDocumentParentIdThirdClient { get; set; }
    public int DocDocumentWorkorderDocDocumentParentIdDocument { get; set; }
    public int DocDocumentWorkorderDocDocumentParentIdThirdSupplier { get; set; }
    public int DocDocumentWorkorderDocDocumentParentIdPriorityDocument { get; set; }
    public int DocDocumentWorkorderDocDocumentParentIdCurrency { get; set; }
    public int DocDocumentWorkorderDocDocumentParentIdStateTypeDocument { get; set; }
    public int DocDocumentWorkorderDocDocumentParentIdReasonstate { get; set; }
    /// <summary>
    /// The parent's planned amounts sit beside its actual ones and are not related to them by this
    /// class, so the two totals can differ freely.
    /// </summary>
    public double DocDocumentWorkorderDocDocumentParentSubtotalPlanned { get; set; }
    public double DocDocumentWorkorderDocDocumentParentDiscountPlanned { get; set; }
    public double DocDocumentWorkorderDocDocumentParentIvaPlanned { get; set; }
    public double DocDocumentWorkorderDocDocumentParentTotalPlanned { get; set; }
    public double DocDocumentWorkorderDocDocumentParentCostPlanned { get; set; }
    public int DocDocumentWorkorderDocDocumentParentIdUserAssigned { get; set; }
    public int DocDocumentWorkorderDocDocumentParentIdUserInUse { get; set; }
    public string DocDocumentWorkorderDocDocumentParentCmm { get; set; }
    public int DocDocumentWorkorderIdThirdSupplier { get; set; }
    public string DocDocumentWorkorderTerThirdSupplierThirdCode { get; set; }
    public string DocDocumentWorkorderTerThirdSupplierAddress { get; set; }
    public string DocDocumentWorkorderTerThirdSupplierContact { get; set; }
    public string DocDocumentWorkorderTerThirdSupplierFax { get; set; }
    public string DocDocumentWorkorderTerThirdSupplierEmail { get; set; }
    public string DocDocumentWorkorderTerThirdSupplierWebsite { get; set; }
    public string DocDocumentWorkorderTerThirdSupplierRepresentative { get; set; }
    public string DocDocumentWorkorderTerThirdSupplierGrades { get; set; }
    public bool DocDocumentWorkorderTerThirdSupplierIsClient { get; set; }
    public bool DocDocumentWorkorderTerThirdSupplierIsSupplier { get; set; }
    public bool DocDocumentWorkorderTerThirdSupplierIsConveyor { get; set; }
    public bool DocDocumentWorkorderTerThirdSupplierIsMaker { get; set; }
    public bool DocDocumentWorkorderTerThirdSupplierIsCompanyOwn { get; set; }
    public string DocDocumentWorkorderTerThirdSupplierClassification { get; set; }
    public int DocDocumentWorkorderTerThirdSupplierIdZone { get; set; }
    public int DocDocumentWorkorderTerThirdSupplierIdStateThird { get; set; }
    public int DocDocumentWorkorderTerThirdSupplierIdNatureThird { get; set; }
    public bool DocDocumentWorkorderTerThirdSupplierIsProspect { get; set; }
    public int? DocDocumentWorkorderTerThirdSupplierIdShapePay { get; set; }
    public int? DocDocumentWorkorderTerThirdSupplierTimeDelivery { get; set; }
    public string DocDocumentWorkorderTerThirdSupplierCmm { get; set; }
    public int DocDocumentWorkorderIdPriorityDocument { get; set; }
    public string DocDocumentWorkorderDocPriorityDocumentPriorityDocumentCode { get; set; }
    public int DocDocumentWorkorderDocPriorityDocumentTimeResponse { get; set; }
    public int DocDocumentWorkorderDocPriorityDocumentIdTypeDocument { get; set; }
    public int DocDocumentWorkorderDocPriorityDocumentIdStrategyPriority { get; set; }
    public int? DocDocumentWorkorderDocPriorityDocumentOrder { get; set; }
    public string DocDocumentWorkorderDocPriorityDocumentCmm { get; set; }
    /// <summary>
    /// Neither GenCurrencyChange nor the document's Trm value is applied to any amount in this
    /// class.
    /// </summary>
    public int DocDocumentWorkorderIdCurrency { get; set; }
    public string DocDocumentWorkorderGenCurrencyCurrencyCode { get; set; }
    public double DocDocumentWorkorderGenCurrencyChange { get; set; }
    public string DocDocumentWorkorderGenCurrencyCmm { get; set; }
    /// <summary>
    /// State rules such as EditDocument, CanReturn, ObservationsMandatory and ReasonMandatory are
    /// only stored as bools here; this class enforces none of them.
    /// </summary>
    public int DocDocumentWorkorderIdStateTypeDocument { get; set; }
    public string DocDocumentWorkorderDocStateTypeDocumentStateTypeDocumentCode { get; set; }
    public bool DocDocumentWorkorderDocStateTypeDocumentAffectsIndicator { get; set; }
    public bool DocDocumentWorkorderDocStateTypeDocumentEditDocument { get; set; }
    public int DocDocumentWorkorderDocStateTypeDocumentOrder { get; set; }
    public bool DocDocumentWorkorderDocStateTypeDocumentCanReturn { get; set; }
    public bool DocDocumentWorkorderDocStateTypeDocumentAffectsInventory { get; set; }
    public int DocDocumentWorkorderDocStateTypeDocumentIdTypeDocument { get; set; }
    public string DocDocumentWorkorderDocStateTypeDocumentDescription { get; set; }
    public bool DocDocumentWorkorderDocStateTypeDocumentObservationsMandatory { get; set; }
    public bool DocDocumentWorkorderDocStateTypeDocumentReasonMandatory { get; set; }
    public string DocDocumentWorkorderDocStateTypeDocumentCmm { get; set; }
    /// <summary>
    /// DocReasonstateIdStateTypeDocument is stored apart from
    /// DocDocumentWorkorderIdStateTypeDocument; nothing checks that the two ids agree.
    /// </summary>
    public int DocDocumentWorkorderIdReasonstate { get; set; }
    public string DocDocumentWorkorderDocReasonstateReasonstateCode { get; set; }
    public int DocDocumentWorkorderDocReasonstateIdStateTypeDocument { get; set; }
    public string DocDocumentWorkorderDocReasonstateCmm { get; set; }
    /// <summary>
    /// Five planned amounts parallel Subtotal through Cost above, one for one, and are stored
    /// independently of the actual amounts.
    /// </summary>
    public double DocDocumentWorkorderSubtotalPlanned { get; set; }
    public double DocDocumentWorkorderDiscountPlanned { get; set; }
    public double DocDocumentWorkorderIvaPlanned { get; set; }
    public double DocDocumentWorkorderTotalPlanned { get; set; }
    public double DocDocumentWorkorderCostPlanned { get; set; }
    /// <summary>
    /// The assigned-user block and the in-use block below are laid out member for member like the
    /// SegUserCoordinator block.
    /// </summary>
    public int DocDocumentWorkorderIdUserAssigned { get; set; }
    public string DocDocumentWorkorderSegUserAssignedUserCode { get; set; }
    public int? DocDocumentWorkorderSegUserAssignedAttemptsFailed { get; set; }
    public int? DocDocumentWorkorderSegUserAssignedNumberIncome { get; set; }
    public DateTime? DocDocumentWorkorderSegUserAssignedDateLastIncomeDh { get; set; }
    public DateTime? DocDocumentWorkorderSegUserAssignedDateTriedFailedDh { get; set; }
    /// <summary>
    /// System.Text.Json skips this in both directions. A matching property in incoming JSON is not
    /// read, so a deserialized instance leaves it null.
    /// </summary>
    [JsonIgnore]
    public string DocDocumentWorkorderSegUserAssignedPassword { get; set; }
    public string DocDocumentWorkorderSegUserAssignedName { get; set; }
    public string DocDocumentWorkorderSegUserAssignedProfession { get; set; }
    public string DocDocumentWorkorderSegUserAssignedAddress { get; set; }
    public string DocDocumentWorkorderSegUserAssignedPhone { get; set; }
    public decimal? DocDocumentWorkorderSegUserAssignedCostHour { get; set; }
    public double? DocDocumentWorkorderSegUserAssignedPercentageCommission { get; set; }
    public bool? DocDocumentWorkorderSegUserAssignedAccessAlive { get; set; }
    public bool? DocDocumentWorkorderSegUserAssignedChangePassword { get; set; }
    public DateTime? DocDocumentWorkorderSegUserAssignedDateLastChangePasswordDh { get; set; }
    public bool DocDocumentWorkorderSegUserAssignedApplySurcharge { get; set; }
    public bool DocDocumentWorkorderSegUserAssignedSex { get; set; }
    public int DocDocumentWorkorderSegUserAssignedIdProfile { get; set; }
    public int DocDocumentWorkorderSegUserAssignedIdJobtitle { get; set; }
    public int DocDocumentWorkorderSegUserAssignedIdGroup { get; set; }
    public int DocDocumentWorkorderSegUserAssignedIdZone { get; set; }
    public string DocDocumentWorkorderSegUserAssignedIdentification { get; set; }
    public int DocDocumentWorkorderSegUserAssignedIdUser { get; set; }
    public bool DocDocumentWorkorderSegUserAssignedEnabled { get; set; }
    public string DocDocumentWorkorderSegUserAssignedIdDevice { get; set; }
    public string DocDocumentWorkorderSegUserAssignedCmm { get; set; }
    public int DocDocumentWorkorderIdUserInUse { get; set; }
    public string DocDocumentWorkorderSegUserInUseUserCode { get; set; }
    public int? DocDocumentWorkorderSegUserInUseAttemptsFailed { get; set; }
    public int? DocDocumentWorkorderSegUserInUseNumberIncome { get; set; }
    public DateTime? DocDocumentWorkorderSegUserInUseDateLastIncomeDh { get; set; }
    public DateTime? DocDocumentWorkorderSegUserInUseDateTriedFailedDh { get; set; }
    /// <summary>
    /// This attribute alone keeps the value out of JSON. Without it the serializer would write the
    /// property like any other public string.
    /// </summary>
    [JsonIgnore]
    public string DocDocumentWorkorderSegUserInUsePassword { get; set; }
    public string DocDocumentWorkorderSegUserInUseName { get; set; }
    public string DocDocumentWorkorderSegUserInUseProfession { get; set; }
    public string DocDocumentWorkorderSegUserInUseAddress { get; set; }
    public string DocDocumentWorkorderSegUserInUsePhone { get; set; }
    public decimal? DocDocumentWorkorderSegUserInUseCostHour { get; set; }
    public double? DocDocumentWorkorderSegUserInUsePercentageCommission { get; set; }
    public bool? DocDocumentWorkorderSegUserInUseAccessAlive { get; set; }
    public bool? DocDocumentWorkorderSegUserInUseChangePassword { get; set; }
    public DateTime? DocDocumentWorkorderSegUserInUseDateLastChangePasswordDh { get; set; }
    public bool DocDocumentWorkorderSegUserInUseApplySurcharge { get; set; }
    public bool DocDocumentWorkorderSegUserInUseSex { get; set; }
    public int DocDocumentWorkorderSegUserInUseIdProfile { get; set; }
    public int DocDocumentWorkorderSegUserInUseIdJobtitle { get; set; }
    public int DocDocumentWorkorderSegUserInUseIdGroup { get; set; }
    public int DocDocumentWorkorderSegUserInUseIdZone { get; set; }
    public string DocDocumentWorkorderSegUserInUseIdentification { get; set; }
    public int DocDocumentWorkorderSegUserInUseIdUser { get; set; }
    public bool DocDocumentWorkorderSegUserInUseEnabled { get; set; }
    public string DocDocumentWorkorderSegUserInUseIdDevice { get; set; }
    public string DocDocumentWorkorderSegUserInUseCmm { get; set; }
    public string DocDocumentWorkorderCmm { get; set; }
    /// <summary>
    /// All members from here to the end are strings with an explicit = null, which behaves like
    /// leaving it off. They belong to the prefixed groups above by name only; nothing ties them to
    /// the matching Id.
    /// </summary>
    public string ReasonService { get; set; } = null;
    public string Contact { get; set; } = null;
    public string Phone { get; set; } = null;
    public string GenTypeServiceTypeService { get; set; } = null;
    public string EquEquipmentEquipment { get; set; } = null;
    public string EquEquipmentEquipmentSerial { get; set; } = null;
    public string SegUserCoordinatorUser { get; set; } = null;
    public string SegUserCoordinatorEmail { get; set; } = null;
    public string OrtReasonCancellationReasonCancellation { get; set; } = null;
    public string TerBranchBranch { get; set; } = null;
    public string TerBranchPhone { get; set; } = null;
    public string TerBranchJobtitle { get; set; } = null;
    public string CatSystemSystem { get; set; } = null;
    public string OrtDepartmentRequestDepartmentRequest { get; set; } = null;
    public string CntContractContract { get; set; } = null;
    public string CntContractNumber { get; set; } = null;
    public string GenZoneZone { get; set; } = null;
    public string DocDocumentWorkorderPrefix { get; set; } = null;
    public string DocDocumentWorkorderDocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string DocDocumentWorkorderDocSubtypeDocumentPrefix { get; set; } = null;
    public string DocDocumentWorkorderTerThirdClientThird { get; set; } = null;
    /// <summary>
    /// Both Nit properties (client and supplier) are strings stored as supplied, with no format
    /// check.
    /// </summary>
    public string DocDocumentWorkorderTerThirdClientThirdNit { get; set; } = null;
    public string DocDocumentWorkorderTerThirdClientPhone { get; set; } = null;
    public string DocDocumentWorkorderTerThirdClientThirdNameShort { get; set; } = null;
    public string DocDocumentWorkorderDocDocumentParentDocument { get; set; } = null;
    public string DocDocumentWorkorderDocDocumentParentPrefix { get; set; } = null;
    /// <summary>
    /// The Identifier strings are separate from the numeric document numbers and prefixes; the
    /// class does not build one from the others.
    /// </summary>
    public string DocDocumentWorkorderDocDocumentParentIdentifier { get; set; } = null;
    public string DocDocumentWorkorderTerThirdSupplierThird { get; set; } = null;
    public string DocDocumentWorkorderTerThirdSupplierThirdNit { get; set; } = null;
    public string DocDocumentWorkorderTerThirdSupplierPhone { get; set; } = null;
    public string DocDocumentWorkorderTerThirdSupplierThirdNameShort { get; set; } = null;
    public string DocDocumentWorkorderDocPriorityDocumentPriorityDocument { get; set; } = null;
    public string DocDocumentWorkorderGenCurrencyCurrency { get; set; } = null;
    public string DocDocumentWorkorderGenCurrencyAbbreviation { get; set; } = null;
    public string DocDocumentWorkorderDocStateTypeDocumentStateTypeDocument { get; set; } = null;
    public string DocDocumentWorkorderDocStateTypeDocumentColor { get; set; } = null;
    public string DocDocumentWorkorderDocReasonstateReasonstate { get; set; } = null;
    public string DocDocumentWorkorderSegUserAssignedUser { get; set; } = null;
    public string DocDocumentWorkorderSegUserAssignedEmail { get; set; } = null;
    public string DocDocumentWorkorderSegUserInUseUser { get; set; } = null;
    public string DocDocumentWorkorderSegUserInUseEmail { get; set; } = null;
    public string DocDocumentWorkorderIdentifier { get; set; } = null;
    public string Multicompany { get; set; } = null;

    /// <summary>
    /// Adding a constructor with parameters would make C# drop the implicit one. Declaring this one
    /// keeps a public no-argument constructor, which lets System.Text.Json and object initializers
    /// create an empty instance.
    /// </summary>
    public ViewDocDocumentWorkorderObject() { }
}
