/*
 * Holds one flat record in which a DocDocumentDispatch entry's own fields sit beside copied fields
 * of each record it links to, with each group marked by a shared name prefix such as
 * SegUserReceives, TerThirdConveyor, TerBranch or DocDocumentDispatchTerThirdClient. The class has
 * no methods or logic: callers fill and read the properties, and System.Text.Json attributes
 * decide what crosses a JSON boundary. Value-type properties always hold a value, so a missing
 * source field appears as 0, false or DateTime.MinValue. Nullable types and strings can show
 * absence as null. Three password strings carry JsonIgnore and never travel in JSON.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
  /// <summary>
  /// Object that defines the fields of List 
  /// </summary>
  public class ViewDocDocumentDispatchObject
  {
    /// <summary>
    /// The default is 0 until a caller assigns a value. Nothing here checks that the key is
    /// positive or that it matches any of the other Id properties below.
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// Both strings are stored exactly as they are given, with no format check, and they stay null
    /// when they are never set.
    /// </summary>
    public string Uid { get; set; }
    public string Eid { get; set; }
    /// <summary>
    /// These plain int keys are not linked to any user group in this class. No SegUser properties
    /// are stored for the modifier or the creator.
    /// </summary>
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    /// <summary>
    /// Because these properties are non-nullable, a record built without dates holds
    /// DateTime.MinValue. A reader cannot tell "unset" apart from that real value.
    /// </summary>
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    /// <summary>
    /// A source that omits this field yields false, which looks the same as a record that is
    /// explicitly inactive.
    /// </summary>
    public bool Active { get; set; }
    public string PhoneDelivery { get; set; }
    public string AddressDelivery { get; set; }
    public string Subject { get; set; }
    public string Observations { get; set; }
    public string Applicant { get; set; }
    /// <summary>
    /// This key sits beside the SegUserReceives group that follows. That group also has its own
    /// SegUserReceivesIdUser, and nothing here keeps the two equal.
    /// </summary>
    public int IdUserReceives { get; set; }
    public string SegUserReceivesUserCode { get; set; }
    /// <summary>
    /// Unlike most counters in this class, these are nullable. Null marks a missing value and stays
    /// distinct from a real 0.
    /// </summary>
    public int? SegUserReceivesAttemptsFailed { get; set; }
    public int? SegUserReceivesNumberIncome { get; set; }
    public DateTime? SegUserReceivesDateLastIncomeDh { get; set; }
    public DateTime? SegUserReceivesDateTriedFailedDh { get; set; }
    /// <summary>
    /// This string is carried as-is from the user source. The class adds no masking or hashing, but
    /// it is left out wherever the whole object is serialized to JSON.
    /// </summary>
    [JsonIgnore]
    public string SegUserReceivesPassword { get; set; }
    public string SegUserReceivesName { get; set; }
    public string SegUserReceivesProfession { get; set; }
    public string SegUserReceivesAddress { get; set; }
    public string SegUserReceivesPhone { get; set; }
    /// <summary>
    /// CostHour is decimal? while PercentageCommission is double?. C# has no implicit conversion
    /// between decimal and double, so any arithmetic that mixes them needs an explicit cast.
    /// </summary>
    public decimal? SegUserReceivesCostHour { get; set; }
    public double? SegUserReceivesPercentageCommission { get; set; }
    /// <summary>
    /// These nullable bools have three states: true, false, or null for a value that was never
    /// supplied.
    /// </summary>
    public bool? SegUserReceivesAccessAlive { get; set; }
    public bool? SegUserReceivesChangePassword { get; set; }
    public DateTime? SegUserReceivesDateLastChangePasswordDh { get; set; }
    /// <summary>
    /// From here the user flags and ids are non-nullable, so a missing value reads as false or 0
    /// rather than null.
    /// </summary>
    public bool SegUserReceivesApplySurcharge { get; set; }
    public bool SegUserReceivesSex { get; set; }
    public int SegUserReceivesIdProfile { get; set; }
    public int SegUserReceivesIdJobtitle { get; set; }
    public int SegUserReceivesIdGroup { get; set; }
    public int SegUserReceivesIdZone { get; set; }
    public string SegUserReceivesIdentification { get; set; }
    /// <summary>
    /// This is a second int that holds a user id, separate from IdUserReceives above. A change to
    /// one is not mirrored in the other.
    /// </summary>
    public int SegUserReceivesIdUser { get; set; }
    public bool SegUserReceivesEnabled { get; set; }
    public string SegUserReceivesIdDevice { get; set; }
    public string SegUserReceivesCmm { get; set; }
    /// <summary>
    /// The TerThirdConveyor columns use the same layout as the client group
    /// (DocDocumentDispatchTerThirdClient) and the supplier group
    /// (DocDocumentDispatchTerThirdSupplier). Each copy is a separate set of properties, so a
    /// change to one group's shape must be made to each group by hand.
    /// </summary>
    public int IdThirdConveyor { get; set; }
    public string TerThirdConveyorThirdCode { get; set; }
    public string TerThirdConveyorAddress { get; set; }
    public string TerThirdConveyorContact { get; set; }
    public string TerThirdConveyorFax { get; set; }
    public string TerThirdConveyorEmail { get; set; }
    public string TerThirdConveyorWebsite { get; set; }
    public string TerThirdConveyorRepresentative { get; set; }
    public string TerThirdConveyorGrades { get; set; }
    /// <summary>
    /// These five role flags are independent bools. The class does not stop a record from setting
    /// several of them at once, or none at all.
    /// </summary>
    public bool TerThirdConveyorIsClient { get; set; }
    public bool TerThirdConveyorIsSupplier { get; set; }
    public bool TerThirdConveyorIsConveyor { get; set; }
    public bool TerThirdConveyorIsMaker { get; set; }
    public bool TerThirdConveyorIsCompanyOwn { get; set; }
    public string TerThirdConveyorClassification { get; set; }
    public int TerThirdConveyorIdZone { get; set; }
    public int TerThirdConveyorIdStateThird { get; set; }
    public int TerThirdConveyorIdNatureThird { get; set; }
    public bool TerThirdConveyorIsProspect { get; set; }
    /// <summary>
    /// IdShapePay and TimeDelivery are nullable even though the other ids in this group are not, so
    /// null here means "absent" and not 0.
    /// </summary>
    public int? TerThirdConveyorIdShapePay { get; set; }
    public int? TerThirdConveyorTimeDelivery { get; set; }
    public string TerThirdConveyorCmm { get; set; }
    /// <summary>
    /// IdBranch and TerBranchIdBranch further down are two independent ints. Also, TerBranchIdThird
    /// is stored only as a key, without any expanded third fields.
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
    /// <summary>
    /// Every linked group ends with its own Cmm string, and this top-level one belongs to the
    /// record itself. The class never reads or parses any of them.
    /// </summary>
    public string Cmm { get; set; }
    public string DocDocumentDispatchDocumentCode { get; set; }
    public int DocDocumentDispatchDocumentNumber { get; set; }
    /// <summary>
    /// All document amounts are double, which is binary floating point. Decimal values such as 0.1
    /// are not stored exactly, and equality checks on summed amounts can differ by tiny fractions.
    /// </summary>
    public double DocDocumentDispatchSubtotal { get; set; }
    public double DocDocumentDispatchDiscount { get; set; }
    public double DocDocumentDispatchIva { get; set; }
    public double DocDocumentDispatchTotal { get; set; }
    public double DocDocumentDispatchCost { get; set; }
    public double DocDocumentDispatchCosteffectiveness { get; set; }
    public double DocDocumentDispatchTrm { get; set; }
    /// <summary>
    /// These four dates are non-nullable and default to DateTime.MinValue. The class does not check
    /// their order, for example that the limit date falls after the document date.
    /// </summary>
    public DateTime DocDocumentDispatchDateDh { get; set; }
    public DateTime DocDocumentDispatchDateSuggestedDh { get; set; }
    public DateTime DocDocumentDispatchDateClosingDd { get; set; }
    public DateTime DocDocumentDispatchDateLimitDh { get; set; }
    /// <summary>
    /// The subtype key comes first, followed by a copy of that subtype's columns. The copied
    /// DocSubtypeDocumentIdTypeDocument is not cross-checked against the type ids in the priority
    /// and state groups.
    /// </summary>
    public int DocDocumentDispatchIdSubtypeDocument { get; set; }
    public string DocDocumentDispatchDocSubtypeDocumentSubtypeDocumentCode { get; set; }
    public int DocDocumentDispatchDocSubtypeDocumentConsecutive { get; set; }
    public int DocDocumentDispatchDocSubtypeDocumentIdTypeDocument { get; set; }
    public bool DocDocumentDispatchDocSubtypeDocumentSchedulePlanned { get; set; }
    public bool DocDocumentDispatchDocSubtypeDocumentAddApplicant { get; set; }
    public bool DocDocumentDispatchDocSubtypeDocumentSeeCenterCost { get; set; }
    public bool DocDocumentDispatchDocSubtypeDocumentSeeIncoterm { get; set; }
    public bool DocDocumentDispatchDocSubtypeDocumentValUrgent { get; set; }
    public bool DocDocumentDispatchDocSubtypeDocumentBlockDispatch { get; set; }
    public bool DocDocumentDispatchDocSubtypeDocumentCloseReq { get; set; }
    public bool DocDocumentDispatchDocSubtypeDocumentExecuteReturn { get; set; }
    public int DocDocumentDispatchDocSubtypeDocumentTypePayment { get; set; }
    /// <summary>
    /// ShowPendingDocument and FilesAttachmentsApp are int, although their neighbours are bool.
    /// That means values other than 0 and 1 can be stored here.
    /// </summary>
    public int DocDocumentDispatchDocSubtypeDocumentShowPendingDocument { get; set; }
    public bool DocDocumentDispatchDocSubtypeDocumentAmountAssistant { get; set; }
    public bool DocDocumentDispatchDocSubtypeDocumentShowValuesExecuted { get; set; }
    public int DocDocumentDispatchDocSubtypeDocumentFilesAttachmentsApp { get; set; }
    public string DocDocumentDispatchDocSubtypeDocumentCmm { get; set; }
    /// <summary>
    /// This client group repeats the conveyor layout under its own prefix. Its IdShapePay and
    /// TimeDelivery are likewise nullable.
    /// </summary>
    public int DocDocumentDispatchIdThirdClient { get; set; }
    public string DocDocumentDispatchTerThirdClientThirdCode { get; set; }
    public string DocDocumentDispatchTerThirdClientAddress { get; set; }
    public string DocDocumentDispatchTerThirdClientContact { get; set; }
    public string DocDocumentDispatchTerThirdClientFax { get; set; }
    public string DocDocumentDispatchTerThirdClientEmail { get; set; }
    public string DocDocumentDispatchTerThirdClientWebsite { get; set; }
    public string DocDocumentDispatchTerThirdClientRepresentative { get; set; }
    public string DocDocumentDispatchTerThirdClientGrades { get; set; }
    public bool DocDocumentDispatchTerThirdClientIsClient { get; set; }
    public bool DocDocumentDispatchTerThirdClientIsSupplier { get; set; }
    public bool DocDocumentDispatchTerThirdClientIsConveyor { get; set; }
    public bool DocDocumentDispatchTerThirdClientIsMaker { get; set; }
    public bool DocDocumentDispatchTerThirdClientIsCompanyOwn { get; set; }
    public string DocDocumentDispatchTerThirdClientClassification { get; set; }
    public int DocDocumentDispatchTerThirdClientIdZone { get; set; }
    public int DocDocumentDispatchTerThirdClientIdStateThird { get; set; }
    public int DocDocumentDispatchTerThirdClientIdNatureThird { get; set; }
    public bool DocDocumentDispatchTerThirdClientIsProspect { get; set; }
    public int? DocDocumentDispatchTerThirdClientIdShapePay { get; set; }
    public int? DocDocumentDispatchTerThirdClientTimeDelivery { get; set; }
    public string DocDocumentDispatchTerThirdClientCmm { get; set; }
    public int DocDocumentDispatchIdDocument { get; set; }
    public string DocDocumentDispatchDocDocumentParentDocumentCode { get; set; }
    public int DocDocumentDispatchDocDocumentParentDocumentNumber { get; set; }
    public double DocDocumentDispatchDocDocumentParentSubtotal { get; set; }
    public double DocDocumentDispatchDocDocumentParentDiscount { get; set; }
    public double DocDocumentDispatchDocDocumentParentIva { get; set; }
    public double DocDocumentDispatchDocDocumentParentTotal { get; set; }
    public double DocDocumentDispatchDocDocumentParentCost { get; set; }
    public double DocDocumentDispatchDocDocumentParentCosteffectiveness { get; set; }
    public double DocDocumentDispatchDocDocumentParentTrm { get; set; }
    public DateTime DocDocumentDispatchDocDocumentParentDateDh { get; set; }
    public DateTime DocDocumentDispatchDocDocumentParentDateSuggestedDh { get; set; }
    public DateTime DocDocumentDispatchDocDocumentParentDateClosingDd { get; set; }
    public DateTime DocDocumentDispatchDocDocumentParentDateLimitDh { get; set; }
    public int DocDocumentDispatchDocDocumentParentIdSubtypeDocument { get; set; }
    public int DocDocumentDispatchDocDocumentParentIdThirdClient { get; set; }
    public int DocDocumentDispatchDocDocumentParentIdDocument { get; set; }
    public int DocDocumentDispatchDocDocumentParentIdThirdSupplier { get; set; }
    public int DocDocumentDispatchDocDocumentParentIdPriorityDocument { get; set; }
    public int DocDocumentDispatchDocDocumentParentIdCurrency { get; set; }
    public int DocDocumentDispatchDocDocumentParentIdStateTypeDocument { get; set; }
    public int DocDocumentDispatchDocDocumentParentIdReasonstate { get; set; }
    /// <summary>
    /// The parent's planned amounts are stored next to its actual amounts. No property is derived
    /// from another, so Total is never computed from Subtotal, Discount and Iva here.
    /// </summary>
    public double DocDocumentDispatchDocDocumentParentSubtotalPlanned { get; set; }
    public double DocDocumentDispatchDocDocumentParentDiscountPlanned { get; set; }
    public double DocDocumentDispatchDocDocumentParentIvaPlanned { get; set; }
    public double DocDocumentDispatchDocDocumentParentTotalPlanned { get; set; }
    public double DocDocumentDispatchDocDocumentParentCostPlanned { get; set; }
    public int DocDocumentDispatchDocDocumentParentIdUserAssigned { get; set; }
    public int DocDocumentDispatchDocDocumentParentIdUserInUse { get; set; }
    public string DocDocumentDispatchDocDocumentParentCmm { get; set; }
    /// <summary>
    /// The supplier group has the same shape as the client group. Its keys and flags default to 0
    /// and false when the supplier is absent.
    /// </summary>
    public int DocDocumentDispatchIdThirdSupplier { get; set; }
    public string DocDocumentDispatchTerThirdSupplierThirdCode { get; set; }
    public string DocDocumentDispatchTerThirdSupplierAddress { get; set; }
    public string DocDocumentDispatchTerThirdSupplierContact { get; set; }
    public string DocDocumentDispatchTerThirdSupplierFax { get; set; }
    public string DocDocumentDispatchTerThirdSupplierEmail { get; set; }
    public string DocDocumentDispatchTerThirdSupplierWebsite { get; set; }
    public string DocDocumentDispatchTerThirdSupplierRepresentative { get; set; }
    public string DocDocumentDispatchTerThirdSupplierGrades { get; set; }
    public bool DocDocumentDispatchTerThirdSupplierIsClient { get; set; }
    public bool DocDocumentDispatchTerThirdSupplierIsSupplier { get; set; }
    public bool DocDocumentDispatchTerThirdSupplierIsConveyor { get; set; }
    public bool DocDocumentDispatchTerThirdSupplierIsMaker { get; set; }
    public bool DocDocumentDispatchTerThirdSupplierIsCompanyOwn { get; set; }
    public string DocDocumentDispatchTerThirdSupplierClassification { get; set; }
    public int DocDocumentDispatchTerThirdSupplierIdZone { get; set; }
    public int DocDocumentDispatchTerThirdSupplierIdStateThird { get; set; }
    public int DocDocumentDispatchTerThirdSupplierIdNatureThird { get; set; }
    public bool DocDocumentDispatchTerThirdSupplierIsProspect { get; set; }
    public int? DocDocumentDispatchTerThirdSupplierIdShapePay { get; set; }
    public int? DocDocumentDispatchTerThirdSupplierTimeDelivery { get; set; }
    public string DocDocumentDispatchTerThirdSupplierCmm { get; set; }
    public int DocDocumentDispatchIdPriorityDocument { get; set; }
    public string DocDocumentDispatchDocPriorityDocumentPriorityDocumentCode { get; set; }
    public int DocDocumentDispatchDocPriorityDocumentTimeResponse { get; set; }
    public int DocDocumentDispatchDocPriorityDocumentIdTypeDocument { get; set; }
    public int DocDocumentDispatchDocPriorityDocumentIdStrategyPriority { get; set; }
    public int? DocDocumentDispatchDocPriorityDocumentOrder { get; set; }
    public string DocDocumentDispatchDocPriorityDocumentCmm { get; set; }
    /// <summary>
    /// The currency group stores Change as a double. Nothing in this class applies Change or
    /// DocDocumentDispatchTrm to any of the amounts.
    /// </summary>
    public int DocDocumentDispatchIdCurrency { get; set; }
    public string DocDocumentDispatchGenCurrencyCurrencyCode { get; set; }
    public double DocDocumentDispatchGenCurrencyChange { get; set; }
    public string DocDocumentDispatchGenCurrencyCmm { get; set; }
    /// <summary>
    /// The state-type key is followed by copies of that state's flags, such as
    /// ObservationsMandatory and ReasonMandatory. The class itself enforces none of those flags.
    /// </summary>
    public int DocDocumentDispatchIdStateTypeDocument { get; set; }
    public string DocDocumentDispatchDocStateTypeDocumentStateTypeDocumentCode { get; set; }
    public bool DocDocumentDispatchDocStateTypeDocumentAffectsIndicator { get; set; }
    public bool DocDocumentDispatchDocStateTypeDocumentEditDocument { get; set; }
    public int DocDocumentDispatchDocStateTypeDocumentOrder { get; set; }
    public bool DocDocumentDispatchDocStateTypeDocumentCanReturn { get; set; }
    public bool DocDocumentDispatchDocStateTypeDocumentAffectsInventory { get; set; }
    public int DocDocumentDispatchDocStateTypeDocumentIdTypeDocument { get; set; }
    public string DocDocumentDispatchDocStateTypeDocumentDescription { get; set; }
    public bool DocDocumentDispatchDocStateTypeDocumentObservationsMandatory { get; set; }
    public bool DocDocumentDispatchDocStateTypeDocumentReasonMandatory { get; set; }
    public string DocDocumentDispatchDocStateTypeDocumentCmm { get; set; }
    /// <summary>
    /// The reason-state group carries its own IdStateTypeDocument. That value is independent of
    /// DocDocumentDispatchIdStateTypeDocument above, and the two are not kept in agreement.
    /// </summary>
    public int DocDocumentDispatchIdReasonstate { get; set; }
    public string DocDocumentDispatchDocReasonstateReasonstateCode { get; set; }
    public int DocDocumentDispatchDocReasonstateIdStateTypeDocument { get; set; }
    public string DocDocumentDispatchDocReasonstateCmm { get; set; }
    public double DocDocumentDispatchSubtotalPlanned { get; set; }
    public double DocDocumentDispatchDiscountPlanned { get; set; }
    public double DocDocumentDispatchIvaPlanned { get; set; }
    public double DocDocumentDispatchTotalPlanned { get; set; }
    public double DocDocumentDispatchCostPlanned { get; set; }
    public int DocDocumentDispatchIdUserAssigned { get; set; }
    public string DocDocumentDispatchSegUserAssignedUserCode { get; set; }
    public int? DocDocumentDispatchSegUserAssignedAttemptsFailed { get; set; }
    public int? DocDocumentDispatchSegUserAssignedNumberIncome { get; set; }
    public DateTime? DocDocumentDispatchSegUserAssignedDateLastIncomeDh { get; set; }
    public DateTime? DocDocumentDispatchSegUserAssignedDateTriedFailedDh { get; set; }
    /// <summary>
    /// System.Text.Json skips this property when writing and also when reading. A JSON payload that
    /// contains this name therefore leaves the property null after deserialization.
    /// </summary>
    [JsonIgnore]
    public string DocDocumentDispatchSegUserAssignedPassword { get; set; }
    public string DocDocumentDispatchSegUserAssignedName { get; set; }
    public string DocDocumentDispatchSegUserAssignedProfession { get; set; }
    public string DocDocumentDispatchSegUserAssignedAddress { get; set; }
    public string DocDocumentDispatchSegUserAssignedPhone { get; set; }
    /// <summary>
    /// As in the receiving-user group, CostHour is decimal? and PercentageCommission is double?, so
    /// combining them needs an explicit conversion.
    /// </summary>
    public decimal? DocDocumentDispatchSegUserAssignedCostHour { get; set; }
    public double? DocDocumentDispatchSegUserAssignedPercentageCommission { get; set; }
    public bool? DocDocumentDispatchSegUserAssignedAccessAlive { get; set; }
    public bool? DocDocumentDispatchSegUserAssignedChangePassword { get; set; }
    public DateTime? DocDocumentDispatchSegUserAssignedDateLastChangePasswordDh { get; set; }
    public bool DocDocumentDispatchSegUserAssignedApplySurcharge { get; set; }
    public bool DocDocumentDispatchSegUserAssignedSex { get; set; }
    public int DocDocumentDispatchSegUserAssignedIdProfile { get; set; }
    public int DocDocumentDispatchSegUserAssignedIdJobtitle { get; set; }
    public int DocDocumentDispatchSegUserAssignedIdGroup { get; set; }
    public int DocDocumentDispatchSegUserAssignedIdZone { get; set; }
    public string DocDocumentDispatchSegUserAssignedIdentification { get; set; }
    public int DocDocumentDispatchSegUserAssignedIdUser { get; set; }
    public bool DocDocumentDispatchSegUserAssignedEnabled { get; set; }
    public string DocDocumentDispatchSegUserAssignedIdDevice { get; set; }
    public string DocDocumentDispatchSegUserAssignedCmm { get; set; }
    public int DocDocumentDispatchIdUserInUse { get; set; }
    public string DocDocumentDispatchSegUserInUseUserCode { get; set; }
    public int? DocDocumentDispatchSegUserInUseAttemptsFailed { get; set; }
    public int? DocDocumentDispatchSegUserInUseNumberIncome { get; set; }
    public DateTime? DocDocumentDispatchSegUserInUseDateLastIncomeDh { get; set; }
    public DateTime? DocDocumentDispatchSegUserInUseDateTriedFailedDh { get; set; }
    /// <summary>
    /// Like the other two password properties, this one is excluded from JSON in both directions.
    /// It can only be set or read in code.
    /// </summary>
    [JsonIgnore]
    public string DocDocumentDispatchSegUserInUsePassword { get; set; }
    public string DocDocumentDispatchSegUserInUseName { get; set; }
    public string DocDocumentDispatchSegUserInUseProfession { get; set; }
    public string DocDocumentDispatchSegUserInUseAddress { get; set; }
    public string DocDocumentDispatchSegUserInUsePhone { get; set; }
    public decimal? DocDocumentDispatchSegUserInUseCostHour { get; set; }
    public double? DocDocumentDispatchSegUserInUsePercentageCommission { get; set; }
    public bool? DocDocumentDispatchSegUserInUseAccessAlive { get; set; }
    public bool? DocDocumentDispatchSegUserInUseChangePassword { get; set; }
    public DateTime? DocDocumentDispatchSegUserInUseDateLastChangePasswordDh { get; set; }
    public bool DocDocumentDispatchSegUserInUseApplySurcharge { get; set; }
    public bool DocDocumentDispatchSegUserInUseSex { get; set; }
    public int DocDocumentDispatchSegUserInUseIdProfile { get; set; }
    public int DocDocumentDispatchSegUserInUseIdJobtitle { get; set; }
    public int DocDocumentDispatchSegUserInUseIdGroup { get; set; }
    public int DocDocumentDispatchSegUserInUseIdZone { get; set; }
    public string DocDocumentDispatchSegUserInUseIdentification { get; set; }
    public int DocDocumentDispatchSegUserInUseIdUser { get; set; }
    public bool DocDocumentDispatchSegUserInUseEnabled { get; set; }
    public string DocDocumentDispatchSegUserInUseIdDevice { get; set; }
    public string DocDocumentDispatchSegUserInUseCmm { get; set; }
    public string DocDocumentDispatchCmm { get; set; }
    /// <summary>
    /// From here on, string properties are initialised to null explicitly. That gives the same
    /// starting value a string has anyway, so any of them can still be null when read.
    /// </summary>
    public string DocumentDispatch { get; set; } = null;
    public string SegUserReceivesUser { get; set; } = null;
    public string SegUserReceivesEmail { get; set; } = null;
    /// <summary>
    /// These extra strings extend the earlier groups by prefix but sit outside those blocks. A
    /// field added to a group may therefore need a matching entry here as well as above.
    /// </summary>
    public string TerThirdConveyorThird { get; set; } = null;
    public string TerThirdConveyorThirdNit { get; set; } = null;
    public string TerThirdConveyorPhone { get; set; } = null;
    public string TerThirdConveyorThirdNameShort { get; set; } = null;
    public string TerBranchBranch { get; set; } = null;
    public string TerBranchPhone { get; set; } = null;
    public string TerBranchJobtitle { get; set; } = null;
    /// <summary>
    /// The Prefix strings for the document, its subtype and its parent are stored separately. The
    /// class never composes them with document codes or numbers.
    /// </summary>
    public string DocDocumentDispatchPrefix { get; set; } = null;
    public string DocDocumentDispatchDocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string DocDocumentDispatchDocSubtypeDocumentPrefix { get; set; } = null;
    public string DocDocumentDispatchTerThirdClientThird { get; set; } = null;
    public string DocDocumentDispatchTerThirdClientThirdNit { get; set; } = null;
    public string DocDocumentDispatchTerThirdClientPhone { get; set; } = null;
    public string DocDocumentDispatchTerThirdClientThirdNameShort { get; set; } = null;
    public string DocDocumentDispatchDocDocumentParentDocument { get; set; } = null;
    public string DocDocumentDispatchDocDocumentParentPrefix { get; set; } = null;
    public string DocDocumentDispatchDocDocumentParentIdentifier { get; set; } = null;
    public string DocDocumentDispatchTerThirdSupplierThird { get; set; } = null;
    public string DocDocumentDispatchTerThirdSupplierThirdNit { get; set; } = null;
    public string DocDocumentDispatchTerThirdSupplierPhone { get; set; } = null;
    public string DocDocumentDispatchTerThirdSupplierThirdNameShort { get; set; } = null;
    public string DocDocumentDispatchDocPriorityDocumentPriorityDocument { get; set; } = null;
    public string DocDocumentDispatchGenCurrencyCurrency { get; set; } = null;
    public string DocDocumentDispatchGenCurrencyAbbreviation { get; set; } = null;
    public string DocDocumentDispatchDocStateTypeDocumentStateTypeDocument { get; set; } = null;
    /// <summary>
    /// Color is stored as a plain string with no format check, and it is null unless a caller
    /// assigns it.
    /// </summary>
    public string DocDocumentDispatchDocStateTypeDocumentColor { get; set; } = null;
    public string DocDocumentDispatchDocReasonstateReasonstate { get; set; } = null;
    public string DocDocumentDispatchSegUserAssignedUser { get; set; } = null;
    public string DocDocumentDispatchSegUserAssignedEmail { get; set; } = null;
    public string DocDocumentDispatchSegUserInUseUser { get; set; } = null;
    public string DocDocumentDispatchSegUserInUseEmail { get; set; } = null;
    public string DocDocumentDispatchIdentifier { get; set; } = null;
    /// <summary>
    /// This is a plain string with no parsing or validation. It starts null like the other
    /// initialised strings in this block.
    /// </summary>
    public string Multicompany { get; set; } = null;
  }
}
