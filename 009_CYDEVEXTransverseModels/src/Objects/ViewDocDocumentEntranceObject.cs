/*
 * Holds one flattened, read-only-style row for a document entrance: its own fields plus the
 * columns of every related record, so a caller gets everything from one object without following
 * references. Each related record appears as a block of properties sharing a name prefix. The
 * blocks are the receiving user, the conveyor third party, the branch, and the entrance document.
 * The document block in turn carries its subtype, client, parent document, supplier, priority,
 * currency, state, reason, assigned user and in-use user. All members are public auto-properties
 * with an implicit parameterless constructor, so System.Text.Json can build and fill instances.
 * The three password properties are excluded from JSON in both directions.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// No behavior lives here, so every rule about which blocks agree with each other, such as an Id
/// matching the Id inside its block, must be kept by whatever code fills the object.
/// </summary>
public class ViewDocDocumentEntranceObject
{
    /// <summary>
    /// Id is a non-nullable int, so an unset instance reports 0 rather than null. Callers cannot
    /// tell a missing id from a real zero.
    /// </summary>
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    /// <summary>
    /// Both user ids are plain ints with no matching user blocks in this class. Only the receiving,
    /// assigned and in-use users carry expanded details.
    /// </summary>
    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    /// <summary>
    /// Non-nullable DateTime fields default to DateTime.MinValue when unset or absent from incoming
    /// JSON. Under System.Text.Json, a JSON null for one of them throws instead of deserializing.
    /// </summary>
    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    /// <summary>
    /// A bool defaults to false, so an object built without this value reads as inactive.
    /// </summary>
    public bool Active { get; set; }

    public string PhoneDelivery { get; set; }

    public string AddressDelivery { get; set; }

    public string Subject { get; set; }

    public string Observations { get; set; }

    public string Applicant { get; set; }

    /// <summary>
    /// IdUserReceives selects the user whose columns follow under the SegUserReceives prefix.
    /// Nothing here forces SegUserReceivesIdUser to equal it, so code that fills one should fill
    /// the other.
    /// </summary>
    public int IdUserReceives { get; set; }

    /// <summary>
    /// The null initializer gives the same value a string property already starts with; properties
    /// with and without it behave identically.
    /// </summary>
    public string SegUserReceivesUser { get; set; } = null;

    public string SegUserReceivesUserCode { get; set; }

    public string SegUserReceivesEmail { get; set; } = null;

    /// <summary>
    /// These counters are int?, so null (no value loaded) stays distinct from 0, unlike the plain
    /// int ids in this block.
    /// </summary>
    public int? SegUserReceivesAttemptsFailed { get; set; }

    public int? SegUserReceivesNumberIncome { get; set; }

    public DateTime? SegUserReceivesDateLastIncomeDh { get; set; }

    public DateTime? SegUserReceivesDateTriedFailedDh { get; set; }

    /// <summary>
    /// With JsonIgnore, System.Text.Json neither writes nor reads this property, so it only holds a
    /// value when set in code. A JSON payload containing it leaves it null.
    /// </summary>
    [JsonIgnore]
    public string SegUserReceivesPassword { get; set; }

    public string SegUserReceivesName { get; set; }

    public string SegUserReceivesProfession { get; set; }

    public string SegUserReceivesAddress { get; set; }

    public string SegUserReceivesPhone { get; set; }

    /// <summary>
    /// CostHour is decimal while PercentageCommission is double. C# has no implicit conversion
    /// between the two, so combining them needs an explicit cast.
    /// </summary>
    public decimal? SegUserReceivesCostHour { get; set; }

    public double? SegUserReceivesPercentageCommission { get; set; }

    public bool? SegUserReceivesAccessAlive { get; set; }

    public bool? SegUserReceivesChangePassword { get; set; }

    public DateTime? SegUserReceivesDateLastChangePasswordDh { get; set; }

    /// <summary>
    /// From here the block switches from nullable to non-nullable bools and ints. An unloaded user
    /// reads false/0 for these, while the fields above read null.
    /// </summary>
    public bool SegUserReceivesApplySurcharge { get; set; }

    public bool SegUserReceivesSex { get; set; }

    public int SegUserReceivesIdProfile { get; set; }

    public int SegUserReceivesIdJobtitle { get; set; }

    public int SegUserReceivesIdGroup { get; set; }

    public int SegUserReceivesIdZone { get; set; }

    public string SegUserReceivesIdentification { get; set; }

    /// <summary>
    /// This is a separate property from IdUserReceives. The two hold the same id only if the code
    /// that fills the object makes them.
    /// </summary>
    public int SegUserReceivesIdUser { get; set; }

    public bool SegUserReceivesEnabled { get; set; }

    public string SegUserReceivesIdDevice { get; set; }

    public string SegUserReceivesCmm { get; set; }

    /// <summary>
    /// IdThirdConveyor pairs with the TerThirdConveyor block that follows. The block has the same
    /// third-party shape reused for the client and supplier blocks further down.
    /// </summary>
    public int IdThirdConveyor { get; set; }

    public string TerThirdConveyorThird { get; set; } = null;

    public string TerThirdConveyorThirdNit { get; set; } = null;

    public string TerThirdConveyorThirdCode { get; set; }

    public string TerThirdConveyorPhone { get; set; } = null;

    public string TerThirdConveyorAddress { get; set; }

    public string TerThirdConveyorContact { get; set; }

    public string TerThirdConveyorFax { get; set; }

    public string TerThirdConveyorEmail { get; set; }

    public string TerThirdConveyorWebsite { get; set; }

    public string TerThirdConveyorRepresentative { get; set; }

    public string TerThirdConveyorGrades { get; set; }

    /// <summary>
    /// The Is* flags are independent bools, so one third party can be client, supplier, conveyor
    /// and maker at once. All read false when not loaded.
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
    /// IdShapePay and TimeDelivery are int?, so null means no value. Every other id in the block
    /// defaults to 0.
    /// </summary>
    public int? TerThirdConveyorIdShapePay { get; set; }

    public int? TerThirdConveyorTimeDelivery { get; set; }

    public string TerThirdConveyorThirdNameShort { get; set; } = null;

    public string TerThirdConveyorCmm { get; set; }

    /// <summary>
    /// IdBranch pairs with the TerBranch block. TerBranchIdThird links the branch to a third party,
    /// but no third-party block here is tied to it.
    /// </summary>
    public int IdBranch { get; set; }

    public string TerBranchBranch { get; set; } = null;

    public string TerBranchBranchCode { get; set; }

    public string TerBranchContact { get; set; }

    public string TerBranchFax { get; set; }

    public string TerBranchEmail { get; set; }

    public string TerBranchAddress { get; set; }

    public bool TerBranchForSale { get; set; }

    public bool TerBranchForSupport { get; set; }

    public bool TerBranchForRental { get; set; }

    public string TerBranchPhone { get; set; } = null;

    public int TerBranchIdThird { get; set; }

    public int TerBranchIdZone { get; set; }

    public int TerBranchIdUserAdviser { get; set; }

    public int TerBranchIdUserTechnical { get; set; }

    /// <summary>
    /// TerBranchIdBranch is an int inside the branch block and is independent of IdBranch above.
    /// The class does not require them to match.
    /// </summary>
    public int TerBranchIdBranch { get; set; }

    public int TerBranchIdStateThird { get; set; }

    public string TerBranchRecursivecode { get; set; }

    public string TerBranchJobtitle { get; set; } = null;

    public string TerBranchCmm { get; set; }

    /// <summary>
    /// A plain flag on the entrance itself, defaulting to false when not set.
    /// </summary>
    public bool IsByAdjustment { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// The DocDocumentEntrance prefix starts the largest block, the entrance document's own
    /// columns. Nested prefixes such as DocSubtypeDocument or TerThirdClient mark records reached
    /// through that document.
    /// </summary>
    public string DocumentEntrance { get; set; } = null;

    public string DocDocumentEntrancePrefix { get; set; } = null;

    public string DocDocumentEntranceDocumentCode { get; set; }

    public int DocDocumentEntranceDocumentNumber { get; set; }

    /// <summary>
    /// Amounts are double, so sums and comparisons on them follow binary floating-point rules. For
    /// example, adding 0.1 and 0.2 does not give exactly 0.3.
    /// </summary>
    public double DocDocumentEntranceSubtotal { get; set; }

    public double DocDocumentEntranceDiscount { get; set; }

    public double DocDocumentEntranceIva { get; set; }

    public double DocDocumentEntranceTotal { get; set; }

    public double DocDocumentEntranceCost { get; set; }

    public double DocDocumentEntranceCosteffectiveness { get; set; }

    public double DocDocumentEntranceTrm { get; set; }

    /// <summary>
    /// All four document dates are non-nullable. A document missing, say, a closing date carries
    /// DateTime.MinValue rather than null, and comparisons must allow for that.
    /// </summary>
    public DateTime DocDocumentEntranceDateDh { get; set; }

    public DateTime DocDocumentEntranceDateSuggestedDh { get; set; }

    public DateTime DocDocumentEntranceDateClosingDd { get; set; }

    public DateTime DocDocumentEntranceDateLimitDh { get; set; }

    /// <summary>
    /// IdSubtypeDocument selects the subtype whose settings follow. The bools below default to
    /// false, so an unloaded subtype turns every option off.
    /// </summary>
    public int DocDocumentEntranceIdSubtypeDocument { get; set; }

    public string DocDocumentEntranceDocSubtypeDocumentSubtypeDocument { get; set; } = null;

    public string DocDocumentEntranceDocSubtypeDocumentPrefix { get; set; } = null;

    public string DocDocumentEntranceDocSubtypeDocumentSubtypeDocumentCode { get; set; }

    public int DocDocumentEntranceDocSubtypeDocumentConsecutive { get; set; }

    public int DocDocumentEntranceDocSubtypeDocumentIdTypeDocument { get; set; }

    public bool DocDocumentEntranceDocSubtypeDocumentSchedulePlanned { get; set; }

    public bool DocDocumentEntranceDocSubtypeDocumentAddApplicant { get; set; }

    public bool DocDocumentEntranceDocSubtypeDocumentSeeCenterCost { get; set; }

    public bool DocDocumentEntranceDocSubtypeDocumentSeeIncoterm { get; set; }

    public bool DocDocumentEntranceDocSubtypeDocumentValUrgent { get; set; }

    public bool DocDocumentEntranceDocSubtypeDocumentBlockDispatch { get; set; }

    public bool DocDocumentEntranceDocSubtypeDocumentCloseReq { get; set; }

    public bool DocDocumentEntranceDocSubtypeDocumentExecuteReturn { get; set; }

    /// <summary>
    /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are ints, not bools, so they can
    /// hold more than two states. The class itself places no range on them.
    /// </summary>
    public int DocDocumentEntranceDocSubtypeDocumentTypePayment { get; set; }

    public int DocDocumentEntranceDocSubtypeDocumentShowPendingDocument { get; set; }

    public bool DocDocumentEntranceDocSubtypeDocumentAmountAssistant { get; set; }

    public bool DocDocumentEntranceDocSubtypeDocumentShowValuesExecuted { get; set; }

    public int DocDocumentEntranceDocSubtypeDocumentFilesAttachmentsApp { get; set; }

    public string DocDocumentEntranceDocSubtypeDocumentCmm { get; set; }

    /// <summary>
    /// The client block repeats the conveyor's third-party layout field for field, so a change to
    /// one shape usually has to be made in all three third-party blocks.
    /// </summary>
    public int DocDocumentEntranceIdThirdClient { get; set; }

    public string DocDocumentEntranceTerThirdClientThird { get; set; } = null;

    public string DocDocumentEntranceTerThirdClientThirdNit { get; set; } = null;

    public string DocDocumentEntranceTerThirdClientThirdCode { get; set; }

    public string DocDocumentEntranceTerThirdClientPhone { get; set; } = null;

    public string DocDocumentEntranceTerThirdClientAddress { get; set; }

    public string DocDocumentEntranceTerThirdClientContact { get; set; }

    public string DocDocumentEntranceTerThirdClientFax { get; set; }

    public string DocDocumentEntranceTerThirdClientEmail { get; set; }

    public string DocDocumentEntranceTerThirdClientWebsite { get; set; }

    public string DocDocumentEntranceTerThirdClientRepresentative { get; set; }

    public string DocDocumentEntranceTerThirdClientGrades { get; set; }

    public bool DocDocumentEntranceTerThirdClientIsClient { get; set; }

    public bool DocDocumentEntranceTerThirdClientIsSupplier { get; set; }

    public bool DocDocumentEntranceTerThirdClientIsConveyor { get; set; }

    public bool DocDocumentEntranceTerThirdClientIsMaker { get; set; }

    public bool DocDocumentEntranceTerThirdClientIsCompanyOwn { get; set; }

    public string DocDocumentEntranceTerThirdClientClassification { get; set; }

    public int DocDocumentEntranceTerThirdClientIdZone { get; set; }

    public int DocDocumentEntranceTerThirdClientIdStateThird { get; set; }

    public int DocDocumentEntranceTerThirdClientIdNatureThird { get; set; }

    public bool DocDocumentEntranceTerThirdClientIsProspect { get; set; }

    public int? DocDocumentEntranceTerThirdClientIdShapePay { get; set; }

    public int? DocDocumentEntranceTerThirdClientTimeDelivery { get; set; }

    public string DocDocumentEntranceTerThirdClientThirdNameShort { get; set; } = null;

    public string DocDocumentEntranceTerThirdClientCmm { get; set; }

    /// <summary>
    /// IdDocument links to the parent document expanded under DocDocumentParent. The parent's own
    /// ids, such as IdThirdClient, stay plain ints with no further expansion.
    /// </summary>
    public int DocDocumentEntranceIdDocument { get; set; }

    /// <summary>
    /// For an entrance with no parent, these strings stay null while the parent's numeric and date
    /// fields sit at 0 and DateTime.MinValue.
    /// </summary>
    public string DocDocumentEntranceDocDocumentParentDocument { get; set; } = null;

    public string DocDocumentEntranceDocDocumentParentDocumentCode { get; set; }

    public string DocDocumentEntranceDocDocumentParentPrefix { get; set; } = null;

    public string DocDocumentEntranceDocDocumentParentIdentifier { get; set; } = null;

    public int DocDocumentEntranceDocDocumentParentDocumentNumber { get; set; }

    public double DocDocumentEntranceDocDocumentParentSubtotal { get; set; }

    public double DocDocumentEntranceDocDocumentParentDiscount { get; set; }

    public double DocDocumentEntranceDocDocumentParentIva { get; set; }

    public double DocDocumentEntranceDocDocumentParentTotal { get; set; }

    public double DocDocumentEntranceDocDocumentParentCost { get; set; }

    public double DocDocumentEntranceDocDocumentParentCosteffectiveness { get; set; }

    public double DocDocumentEntranceDocDocumentParentTrm { get; set; }

    public DateTime DocDocumentEntranceDocDocumentParentDateDh { get; set; }

    public DateTime DocDocumentEntranceDocDocumentParentDateSuggestedDh { get; set; }

    public DateTime DocDocumentEntranceDocDocumentParentDateClosingDd { get; set; }

    public DateTime DocDocumentEntranceDocDocumentParentDateLimitDh { get; set; }

    public int DocDocumentEntranceDocDocumentParentIdSubtypeDocument { get; set; }

    public int DocDocumentEntranceDocDocumentParentIdThirdClient { get; set; }

    public int DocDocumentEntranceDocDocumentParentIdDocument { get; set; }

    public int DocDocumentEntranceDocDocumentParentIdThirdSupplier { get; set; }

    public int DocDocumentEntranceDocDocumentParentIdPriorityDocument { get; set; }

    public int DocDocumentEntranceDocDocumentParentIdCurrency { get; set; }

    public int DocDocumentEntranceDocDocumentParentIdStateTypeDocument { get; set; }

    public int DocDocumentEntranceDocDocumentParentIdReasonstate { get; set; }

    /// <summary>
    /// The Planned fields mirror Subtotal, Discount, Iva, Total and Cost. Nothing here computes one
    /// set from the other or keeps them consistent.
    /// </summary>
    public double DocDocumentEntranceDocDocumentParentSubtotalPlanned { get; set; }

    public double DocDocumentEntranceDocDocumentParentDiscountPlanned { get; set; }

    public double DocDocumentEntranceDocDocumentParentIvaPlanned { get; set; }

    public double DocDocumentEntranceDocDocumentParentTotalPlanned { get; set; }

    public double DocDocumentEntranceDocDocumentParentCostPlanned { get; set; }

    public int DocDocumentEntranceDocDocumentParentIdUserAssigned { get; set; }

    public int DocDocumentEntranceDocDocumentParentIdUserInUse { get; set; }

    public string DocDocumentEntranceDocDocumentParentCmm { get; set; }

    /// <summary>
    /// The supplier block is the third copy of the third-party shape, after the conveyor and client
    /// blocks.
    /// </summary>
    public int DocDocumentEntranceIdThirdSupplier { get; set; }

    public string DocDocumentEntranceTerThirdSupplierThird { get; set; } = null;

    public string DocDocumentEntranceTerThirdSupplierThirdNit { get; set; } = null;

    public string DocDocumentEntranceTerThirdSupplierThirdCode { get; set; }

    public string DocDocumentEntranceTerThirdSupplierPhone { get; set; } = null;

    public string DocDocumentEntranceTerThirdSupplierAddress { get; set; }

    public string DocDocumentEntranceTerThirdSupplierContact { get; set; }

    public string DocDocumentEntranceTerThirdSupplierFax { get; set; }

    public string DocDocumentEntranceTerThirdSupplierEmail { get; set; }

    public string DocDocumentEntranceTerThirdSupplierWebsite { get; set; }

    public string DocDocumentEntranceTerThirdSupplierRepresentative { get; set; }

    public string DocDocumentEntranceTerThirdSupplierGrades { get; set; }

    public bool DocDocumentEntranceTerThirdSupplierIsClient { get; set; }

    public bool DocDocumentEntranceTerThirdSupplierIsSupplier { get; set; }

    public bool DocDocumentEntranceTerThirdSupplierIsConveyor { get; set; }

    public bool DocDocumentEntranceTerThirdSupplierIsMaker { get; set; }

    public bool DocDocumentEntranceTerThirdSupplierIsCompanyOwn { get; set; }

    public string DocDocumentEntranceTerThirdSupplierClassification { get; set; }

    public int DocDocumentEntranceTerThirdSupplierIdZone { get; set; }

    public int DocDocumentEntranceTerThirdSupplierIdStateThird { get; set; }

    public int DocDocumentEntranceTerThirdSupplierIdNatureThird { get; set; }

    public bool DocDocumentEntranceTerThirdSupplierIsProspect { get; set; }

    public int? DocDocumentEntranceTerThirdSupplierIdShapePay { get; set; }

    public int? DocDocumentEntranceTerThirdSupplierTimeDelivery { get; set; }

    public string DocDocumentEntranceTerThirdSupplierThirdNameShort { get; set; } = null;

    public string DocDocumentEntranceTerThirdSupplierCmm { get; set; }

    /// <summary>
    /// The priority block keeps Order as int?, so an unordered priority stays null. TimeResponse is
    /// a plain int that reads 0 when unset.
    /// </summary>
    public int DocDocumentEntranceIdPriorityDocument { get; set; }

    public string DocDocumentEntranceDocPriorityDocumentPriorityDocument { get; set; } = null;

    public string DocDocumentEntranceDocPriorityDocumentPriorityDocumentCode { get; set; }

    public int DocDocumentEntranceDocPriorityDocumentTimeResponse { get; set; }

    public int DocDocumentEntranceDocPriorityDocumentIdTypeDocument { get; set; }

    public int DocDocumentEntranceDocPriorityDocumentIdStrategyPriority { get; set; }

    public int? DocDocumentEntranceDocPriorityDocumentOrder { get; set; }

    public string DocDocumentEntranceDocPriorityDocumentCmm { get; set; }

    /// <summary>
    /// GenCurrencyChange is a double with no computation here. Converting an amount such as Total
    /// with it is left to the caller.
    /// </summary>
    public int DocDocumentEntranceIdCurrency { get; set; }

    public string DocDocumentEntranceGenCurrencyCurrency { get; set; } = null;

    public string DocDocumentEntranceGenCurrencyAbbreviation { get; set; } = null;

    public string DocDocumentEntranceGenCurrencyCurrencyCode { get; set; }

    public double DocDocumentEntranceGenCurrencyChange { get; set; }

    public string DocDocumentEntranceGenCurrencyCmm { get; set; }

    /// <summary>
    /// The state block's bools (for example EditDocument or AffectsInventory) default to false, so
    /// a state that was not loaded reads as allowing none of them.
    /// </summary>
    public int DocDocumentEntranceIdStateTypeDocument { get; set; }

    public string DocDocumentEntranceDocStateTypeDocumentStateTypeDocument { get; set; } = null;

    public string DocDocumentEntranceDocStateTypeDocumentColor { get; set; } = null;

    public string DocDocumentEntranceDocStateTypeDocumentStateTypeDocumentCode { get; set; }

    public bool DocDocumentEntranceDocStateTypeDocumentAffectsIndicator { get; set; }

    public bool DocDocumentEntranceDocStateTypeDocumentEditDocument { get; set; }

    /// <summary>
    /// State Order is a plain int, unlike the nullable priority Order above, so an unset state
    /// sorts as 0.
    /// </summary>
    public int DocDocumentEntranceDocStateTypeDocumentOrder { get; set; }

    public bool DocDocumentEntranceDocStateTypeDocumentCanReturn { get; set; }

    public bool DocDocumentEntranceDocStateTypeDocumentAffectsInventory { get; set; }

    public int DocDocumentEntranceDocStateTypeDocumentIdTypeDocument { get; set; }

    public string DocDocumentEntranceDocStateTypeDocumentDescription { get; set; }

    public bool DocDocumentEntranceDocStateTypeDocumentObservationsMandatory { get; set; }

    public bool DocDocumentEntranceDocStateTypeDocumentReasonMandatory { get; set; }

    public string DocDocumentEntranceDocStateTypeDocumentCmm { get; set; }

    /// <summary>
    /// The reason block also carries IdStateTypeDocument. The class does not check it against
    /// DocDocumentEntranceIdStateTypeDocument.
    /// </summary>
    public int DocDocumentEntranceIdReasonstate { get; set; }

    public string DocDocumentEntranceDocReasonstateReasonstate { get; set; } = null;

    public string DocDocumentEntranceDocReasonstateReasonstateCode { get; set; }

    public int DocDocumentEntranceDocReasonstateIdStateTypeDocument { get; set; }

    public string DocDocumentEntranceDocReasonstateCmm { get; set; }

    /// <summary>
    /// These are the entrance's own planned figures, separate from the parent document's planned
    /// figures above.
    /// </summary>
    public double DocDocumentEntranceSubtotalPlanned { get; set; }

    public double DocDocumentEntranceDiscountPlanned { get; set; }

    public double DocDocumentEntranceIvaPlanned { get; set; }

    public double DocDocumentEntranceTotalPlanned { get; set; }

    public double DocDocumentEntranceCostPlanned { get; set; }

    /// <summary>
    /// The assigned-user block has the same layout as the receiving-user block, including nullable
    /// counters and an ignored password.
    /// </summary>
    public int DocDocumentEntranceIdUserAssigned { get; set; }

    public string DocDocumentEntranceSegUserAssignedUser { get; set; } = null;

    public string DocDocumentEntranceSegUserAssignedUserCode { get; set; }

    public string DocDocumentEntranceSegUserAssignedEmail { get; set; } = null;

    public int? DocDocumentEntranceSegUserAssignedAttemptsFailed { get; set; }

    public int? DocDocumentEntranceSegUserAssignedNumberIncome { get; set; }

    public DateTime? DocDocumentEntranceSegUserAssignedDateLastIncomeDh { get; set; }

    public DateTime? DocDocumentEntranceSegUserAssignedDateTriedFailedDh { get; set; }

    /// <summary>
    /// Ignored by System.Text.Json in both directions, like the other two password properties.
    /// </summary>
    [JsonIgnore]
    public string DocDocumentEntranceSegUserAssignedPassword { get; set; }

    public string DocDocumentEntranceSegUserAssignedName { get; set; }

    public string DocDocumentEntranceSegUserAssignedProfession { get; set; }

    public string DocDocumentEntranceSegUserAssignedAddress { get; set; }

    public string DocDocumentEntranceSegUserAssignedPhone { get; set; }

    public decimal? DocDocumentEntranceSegUserAssignedCostHour { get; set; }

    public double? DocDocumentEntranceSegUserAssignedPercentageCommission { get; set; }

    public bool? DocDocumentEntranceSegUserAssignedAccessAlive { get; set; }

    public bool? DocDocumentEntranceSegUserAssignedChangePassword { get; set; }

    public DateTime? DocDocumentEntranceSegUserAssignedDateLastChangePasswordDh { get; set; }

    public bool DocDocumentEntranceSegUserAssignedApplySurcharge { get; set; }

    public bool DocDocumentEntranceSegUserAssignedSex { get; set; }

    public int DocDocumentEntranceSegUserAssignedIdProfile { get; set; }

    public int DocDocumentEntranceSegUserAssignedIdJobtitle { get; set; }

    public int DocDocumentEntranceSegUserAssignedIdGroup { get; set; }

    public int DocDocumentEntranceSegUserAssignedIdZone { get; set; }

    public string DocDocumentEntranceSegUserAssignedIdentification { get; set; }

    public int DocDocumentEntranceSegUserAssignedIdUser { get; set; }

    public bool DocDocumentEntranceSegUserAssignedEnabled { get; set; }

    public string DocDocumentEntranceSegUserAssignedIdDevice { get; set; }

    public string DocDocumentEntranceSegUserAssignedCmm { get; set; }

    /// <summary>
    /// The in-use user block is the third copy of the user layout. IdUserInUse is a plain int, so
    /// "no user" can only show up as 0 here.
    /// </summary>
    public int DocDocumentEntranceIdUserInUse { get; set; }

    public string DocDocumentEntranceSegUserInUseUser { get; set; } = null;

    public string DocDocumentEntranceSegUserInUseUserCode { get; set; }

    public string DocDocumentEntranceSegUserInUseEmail { get; set; } = null;

    public int? DocDocumentEntranceSegUserInUseAttemptsFailed { get; set; }

    public int? DocDocumentEntranceSegUserInUseNumberIncome { get; set; }

    public DateTime? DocDocumentEntranceSegUserInUseDateLastIncomeDh { get; set; }

    public DateTime? DocDocumentEntranceSegUserInUseDateTriedFailedDh { get; set; }

    /// <summary>
    /// JsonIgnore keeps this password out of serialized output and out of anything read back from
    /// JSON.
    /// </summary>
    [JsonIgnore]
    public string DocDocumentEntranceSegUserInUsePassword { get; set; }

    public string DocDocumentEntranceSegUserInUseName { get; set; }

    public string DocDocumentEntranceSegUserInUseProfession { get; set; }

    public string DocDocumentEntranceSegUserInUseAddress { get; set; }

    public string DocDocumentEntranceSegUserInUsePhone { get; set; }

    public decimal? DocDocumentEntranceSegUserInUseCostHour { get; set; }

    public double? DocDocumentEntranceSegUserInUsePercentageCommission { get; set; }

    public bool? DocDocumentEntranceSegUserInUseAccessAlive { get; set; }

    public bool? DocDocumentEntranceSegUserInUseChangePassword { get; set; }

    public DateTime? DocDocumentEntranceSegUserInUseDateLastChangePasswordDh { get; set; }

    public bool DocDocumentEntranceSegUserInUseApplySurcharge { get; set; }

    public bool DocDocumentEntranceSegUserInUseSex { get; set; }

    public int DocDocumentEntranceSegUserInUseIdProfile { get; set; }

    public int DocDocumentEntranceSegUserInUseIdJobtitle { get; set; }

    public int DocDocumentEntranceSegUserInUseIdGroup { get; set; }

    public int DocDocumentEntranceSegUserInUseIdZone { get; set; }

    public string DocDocumentEntranceSegUserInUseIdentification { get; set; }

    public int DocDocumentEntranceSegUserInUseIdUser { get; set; }

    public bool DocDocumentEntranceSegUserInUseEnabled { get; set; }

    public string DocDocumentEntranceSegUserInUseIdDevice { get; set; }

    public string DocDocumentEntranceSegUserInUseCmm { get; set; }

    public string DocDocumentEntranceCmm { get; set; }

    /// <summary>
    /// Starts null like the other initialized strings. The class does not derive it from Prefix or
    /// DocumentNumber.
    /// </summary>
    public string DocDocumentEntranceIdentifier { get; set; } = null;

    /// <summary>
    /// A single string for the whole row, initialized to null. No other member refers to it.
    /// </summary>
    public string Multicompany { get; set; } = null;

}
