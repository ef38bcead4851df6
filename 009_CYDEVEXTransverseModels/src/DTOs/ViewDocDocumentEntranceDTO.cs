/*
 * Holds one record, plus its related records, as a single flat set of public read-write
 * auto-properties with no methods or checks, so any mix of values can be stored. Each related
 * record is a block of properties sharing a prefix, next to an Id field with the matching name.
 * The SegUserReceives, TerThirdConveyor and TerBranch blocks come first. Then a
 * DocDocumentEntrance block follows, with its own nested blocks for subtype, client, parent
 * document, supplier, priority, currency, state, reason state, SegUserAssigned and SegUserInUse. A
 * second group of string properties at the end adds more fields to those same blocks.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Only properties are declared and there is no explicit constructor, so a new instance starts with
/// every string null, every int 0, every bool false and every DateTime at DateTime.MinValue.
/// Nothing here links an Id field to its prefixed block, so setting one does not update the other.
/// </summary>
public class ViewDocDocumentEntranceDTO
{
    /// <summary>
    /// The record's own key. As a non-nullable int it reads 0 when never set or absent from JSON,
    /// so 0 cannot be told apart from a missing value.
    /// </summary>
    public int Id { get; set; }
    public string PhoneDelivery { get; set; }
    public string AddressDelivery { get; set; }
    public string Subject { get; set; }
    public string Observations { get; set; }
    public string Applicant { get; set; }
    /// <summary>
    /// Pairs by name with the SegUserReceives* block below. The int and the block are independent
    /// properties, so a caller that changes one must change the other to keep them describing the
    /// same user.
    /// </summary>
    public int IdUserReceives { get; set; }
    public string SegUserReceivesUserCode { get; set; }
    /// <summary>
    /// These nullable members keep null separate from 0. For example, a JSON null for
    /// AttemptsFailed binds as null, while a JSON 0 binds as 0.
    /// </summary>
    public int? SegUserReceivesAttemptsFailed { get; set; }
    public int? SegUserReceivesNumberIncome { get; set; }
    public DateTime? SegUserReceivesDateLastIncomeDh { get; set; }
    public DateTime? SegUserReceivesDateTriedFailedDh { get; set; }
    /// <summary>
    /// System.Text.Json leaves this property out when writing JSON and does not fill it when
    /// reading JSON. Direct property access and serializers that do not honour this attribute still
    /// see the value. The same attribute sits on all three Password properties in this class, and a
    /// new user block would need it added by hand.
    /// </summary>
    [JsonIgnore]
    public string SegUserReceivesPassword { get; set; }
    public string SegUserReceivesName { get; set; }
    public string SegUserReceivesProfession { get; set; }
    public string SegUserReceivesAddress { get; set; }
    public string SegUserReceivesPhone { get; set; }
    /// <summary>
    /// CostHour is decimal? while PercentageCommission is double?. In System.Text.Json both read
    /// and write as JSON numbers, but arithmetic on them differs: decimal keeps base-10 digits
    /// exactly, and double rounds in binary.
    /// </summary>
    public decimal? SegUserReceivesCostHour { get; set; }
    public double? SegUserReceivesPercentageCommission { get; set; }
    public bool? SegUserReceivesAccessAlive { get; set; }
    public bool? SegUserReceivesChangePassword { get; set; }
    public DateTime? SegUserReceivesDateLastChangePasswordDh { get; set; }
    /// <summary>
    /// From here to the end of the block the bools and ints are non-nullable, so an absent JSON
    /// value leaves false or 0 rather than null.
    /// </summary>
    public bool SegUserReceivesApplySurcharge { get; set; }
    public bool SegUserReceivesSex { get; set; }
    public int SegUserReceivesIdProfile { get; set; }
    public int SegUserReceivesIdJobtitle { get; set; }
    public int SegUserReceivesIdGroup { get; set; }
    public int SegUserReceivesIdZone { get; set; }
    public string SegUserReceivesIdentification { get; set; }
    public int SegUserReceivesIdUser { get; set; }
    public bool SegUserReceivesEnabled { get; set; }
    public string SegUserReceivesIdDevice { get; set; }
    public string SegUserReceivesCmm { get; set; }
    /// <summary>
    /// Pairs by name with the TerThirdConveyor* block. This block has the same field suffixes as
    /// the TerThirdClient and TerThirdSupplier blocks inside DocDocumentEntrance, so a field added
    /// to one third-party shape usually has to be added to all three.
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
    /// IdShapePay and TimeDelivery are the only nullable members of a third-party block, so only
    /// they can carry null.
    /// </summary>
    public int? TerThirdConveyorIdShapePay { get; set; }
    public int? TerThirdConveyorTimeDelivery { get; set; }
    public string TerThirdConveyorCmm { get; set; }
    /// <summary>
    /// Pairs by name with the TerBranch* block. TerBranchIdBranch is a separate property from
    /// IdBranch, and no code here keeps the two equal.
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
    /// IsByAdjustment and Cmm belong to the top-level record itself, not to a prefixed block.
    /// DocDocumentEntranceCmm near the end is a different property.
    /// </summary>
    public bool IsByAdjustment { get; set; }
    public string Cmm { get; set; }
    /// <summary>
    /// Start of the DocDocumentEntrance block, a second record whose fields all carry that prefix.
    /// Its nested blocks put a second prefix after it, for example DocDocumentEntrance +
    /// DocSubtypeDocument + SubtypeDocumentCode.
    /// </summary>
    public string DocDocumentEntranceDocumentCode { get; set; }
    public int DocDocumentEntranceDocumentNumber { get; set; }
    /// <summary>
    /// The amounts here are double. The *Planned counterparts further down use the same names with
    /// a Planned suffix, and nothing keeps the actual and planned values related.
    /// </summary>
    public double DocDocumentEntranceSubtotal { get; set; }
    public double DocDocumentEntranceDiscount { get; set; }
    public double DocDocumentEntranceIva { get; set; }
    public double DocDocumentEntranceTotal { get; set; }
    public double DocDocumentEntranceCost { get; set; }
    public double DocDocumentEntranceCosteffectiveness { get; set; }
    public double DocDocumentEntranceTrm { get; set; }
    /// <summary>
    /// These four DateTime values are non-nullable. An absent JSON property leaves
    /// DateTime.MinValue, and a JSON null makes System.Text.Json throw. Date text must be in the
    /// ISO 8601 form that the library parses.
    /// </summary>
    public DateTime DocDocumentEntranceDateDh { get; set; }
    public DateTime DocDocumentEntranceDateSuggestedDh { get; set; }
    public DateTime DocDocumentEntranceDateClosingDd { get; set; }
    public DateTime DocDocumentEntranceDateLimitDh { get; set; }
    /// <summary>
    /// Pairs by name with the DocSubtypeDocument* block that follows.
    /// </summary>
    public int DocDocumentEntranceIdSubtypeDocument { get; set; }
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
    public int DocDocumentEntranceDocSubtypeDocumentTypePayment { get; set; }
    /// <summary>
    /// ShowPendingDocument and FilesAttachmentsApp are int, as is TypePayment. A JSON true or false
    /// for them makes System.Text.Json throw instead of binding.
    /// </summary>
    public int DocDocumentEntranceDocSubtypeDocumentShowPendingDocument { get; set; }
    public bool DocDocumentEntranceDocSubtypeDocumentAmountAssistant { get; set; }
    public bool DocDocumentEntranceDocSubtypeDocumentShowValuesExecuted { get; set; }
    public int DocDocumentEntranceDocSubtypeDocumentFilesAttachmentsApp { get; set; }
    public string DocDocumentEntranceDocSubtypeDocumentCmm { get; set; }
    /// <summary>
    /// Pairs by name with the TerThirdClient* block, which has the same suffix set as the conveyor
    /// and supplier blocks.
    /// </summary>
    public int DocDocumentEntranceIdThirdClient { get; set; }
    public string DocDocumentEntranceTerThirdClientThirdCode { get; set; }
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
    public string DocDocumentEntranceTerThirdClientCmm { get; set; }
    /// <summary>
    /// Pairs by name with the DocDocumentParent* block. That block carries the parent's own Id
    /// fields (client, supplier, currency, users and so on) only as ints, with no further prefixed
    /// blocks behind them.
    /// </summary>
    public int DocDocumentEntranceIdDocument { get; set; }
    public string DocDocumentEntranceDocDocumentParentDocumentCode { get; set; }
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
    public double DocDocumentEntranceDocDocumentParentSubtotalPlanned { get; set; }
    public double DocDocumentEntranceDocDocumentParentDiscountPlanned { get; set; }
    public double DocDocumentEntranceDocDocumentParentIvaPlanned { get; set; }
    public double DocDocumentEntranceDocDocumentParentTotalPlanned { get; set; }
    public double DocDocumentEntranceDocDocumentParentCostPlanned { get; set; }
    public int DocDocumentEntranceDocDocumentParentIdUserAssigned { get; set; }
    public int DocDocumentEntranceDocDocumentParentIdUserInUse { get; set; }
    public string DocDocumentEntranceDocDocumentParentCmm { get; set; }
    /// <summary>
    /// Pairs by name with the TerThirdSupplier* block, the third of the three identically shaped
    /// third-party blocks.
    /// </summary>
    public int DocDocumentEntranceIdThirdSupplier { get; set; }
    public string DocDocumentEntranceTerThirdSupplierThirdCode { get; set; }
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
    public string DocDocumentEntranceTerThirdSupplierCmm { get; set; }
    /// <summary>
    /// Pairs by name with the DocPriorityDocument* block. Its Order is int?, unlike the
    /// non-nullable int Order in the state block below, so the two cannot be copied into each other
    /// without handling null.
    /// </summary>
    public int DocDocumentEntranceIdPriorityDocument { get; set; }
    public string DocDocumentEntranceDocPriorityDocumentPriorityDocumentCode { get; set; }
    public int DocDocumentEntranceDocPriorityDocumentTimeResponse { get; set; }
    public int DocDocumentEntranceDocPriorityDocumentIdTypeDocument { get; set; }
    public int DocDocumentEntranceDocPriorityDocumentIdStrategyPriority { get; set; }
    public int? DocDocumentEntranceDocPriorityDocumentOrder { get; set; }
    public string DocDocumentEntranceDocPriorityDocumentCmm { get; set; }
    /// <summary>
    /// Pairs by name with the GenCurrency* block. Change is a double kept beside Trm above, and no
    /// code here relates the two.
    /// </summary>
    public int DocDocumentEntranceIdCurrency { get; set; }
    public string DocDocumentEntranceGenCurrencyCurrencyCode { get; set; }
    public double DocDocumentEntranceGenCurrencyChange { get; set; }
    public string DocDocumentEntranceGenCurrencyCmm { get; set; }
    /// <summary>
    /// Pairs by name with the DocStateTypeDocument* block. Its flags are plain properties, and
    /// nothing in this class acts on them.
    /// </summary>
    public int DocDocumentEntranceIdStateTypeDocument { get; set; }
    public string DocDocumentEntranceDocStateTypeDocumentStateTypeDocumentCode { get; set; }
    public bool DocDocumentEntranceDocStateTypeDocumentAffectsIndicator { get; set; }
    public bool DocDocumentEntranceDocStateTypeDocumentEditDocument { get; set; }
    public int DocDocumentEntranceDocStateTypeDocumentOrder { get; set; }
    public bool DocDocumentEntranceDocStateTypeDocumentCanReturn { get; set; }
    public bool DocDocumentEntranceDocStateTypeDocumentAffectsInventory { get; set; }
    public int DocDocumentEntranceDocStateTypeDocumentIdTypeDocument { get; set; }
    public string DocDocumentEntranceDocStateTypeDocumentDescription { get; set; }
    public bool DocDocumentEntranceDocStateTypeDocumentObservationsMandatory { get; set; }
    public bool DocDocumentEntranceDocStateTypeDocumentReasonMandatory { get; set; }
    public string DocDocumentEntranceDocStateTypeDocumentCmm { get; set; }
    /// <summary>
    /// Pairs by name with the DocReasonstate* block. That block holds its own IdStateTypeDocument,
    /// which is not tied to DocDocumentEntranceIdStateTypeDocument above.
    /// </summary>
    public int DocDocumentEntranceIdReasonstate { get; set; }
    public string DocDocumentEntranceDocReasonstateReasonstateCode { get; set; }
    public int DocDocumentEntranceDocReasonstateIdStateTypeDocument { get; set; }
    public string DocDocumentEntranceDocReasonstateCmm { get; set; }
    public double DocDocumentEntranceSubtotalPlanned { get; set; }
    public double DocDocumentEntranceDiscountPlanned { get; set; }
    public double DocDocumentEntranceIvaPlanned { get; set; }
    public double DocDocumentEntranceTotalPlanned { get; set; }
    public double DocDocumentEntranceCostPlanned { get; set; }
    /// <summary>
    /// Pairs by name with the SegUserAssigned* block. It has the same suffix set as
    /// SegUserReceives, including a JsonIgnore password.
    /// </summary>
    public int DocDocumentEntranceIdUserAssigned { get; set; }
    public string DocDocumentEntranceSegUserAssignedUserCode { get; set; }
    public int? DocDocumentEntranceSegUserAssignedAttemptsFailed { get; set; }
    public int? DocDocumentEntranceSegUserAssignedNumberIncome { get; set; }
    public DateTime? DocDocumentEntranceSegUserAssignedDateLastIncomeDh { get; set; }
    public DateTime? DocDocumentEntranceSegUserAssignedDateTriedFailedDh { get; set; }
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
    /// Pairs by name with the SegUserInUse* block, the third user block of the same shape, which
    /// also has its password marked JsonIgnore.
    /// </summary>
    public int DocDocumentEntranceIdUserInUse { get; set; }
    public string DocDocumentEntranceSegUserInUseUserCode { get; set; }
    public int? DocDocumentEntranceSegUserInUseAttemptsFailed { get; set; }
    public int? DocDocumentEntranceSegUserInUseNumberIncome { get; set; }
    public DateTime? DocDocumentEntranceSegUserInUseDateLastIncomeDh { get; set; }
    public DateTime? DocDocumentEntranceSegUserInUseDateTriedFailedDh { get; set; }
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
    /// <summary>
    /// This is the DocDocumentEntrance record's own Cmm and is separate from the top-level Cmm.
    /// </summary>
    public string DocDocumentEntranceCmm { get; set; }
    
    /// <summary>
    /// The "= null" initializers give the same value a string property already has by default.
    /// These properties extend the blocks above: for example, SegUserReceivesUser and
    /// SegUserReceivesEmail belong with SegUserReceives*. A change to one block may therefore touch
    /// both groups of properties.
    /// </summary>
    public string DocumentEntrance { get; set; } = null;
    public string SegUserReceivesUser { get; set; } = null;
    public string SegUserReceivesEmail { get; set; } = null;
    public string TerThirdConveyorThird { get; set; } = null;
    public string TerThirdConveyorThirdNit { get; set; } = null;
    public string TerThirdConveyorPhone { get; set; } = null;
    public string TerThirdConveyorThirdNameShort { get; set; } = null;
    public string TerBranchBranch { get; set; } = null;
    public string TerBranchPhone { get; set; } = null;
    public string TerBranchJobtitle { get; set; } = null;
    public string DocDocumentEntrancePrefix { get; set; } = null;
    public string DocDocumentEntranceDocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string DocDocumentEntranceDocSubtypeDocumentPrefix { get; set; } = null;
    public string DocDocumentEntranceTerThirdClientThird { get; set; } = null;
    public string DocDocumentEntranceTerThirdClientThirdNit { get; set; } = null;
    public string DocDocumentEntranceTerThirdClientPhone { get; set; } = null;
    public string DocDocumentEntranceTerThirdClientThirdNameShort { get; set; } = null;
    public string DocDocumentEntranceDocDocumentParentDocument { get; set; } = null;
    public string DocDocumentEntranceDocDocumentParentPrefix { get; set; } = null;
    /// <summary>
    /// Identifier appears for the parent document here and for DocDocumentEntrance at the end, each
    /// as its own string.
    /// </summary>
    public string DocDocumentEntranceDocDocumentParentIdentifier { get; set; } = null;
    public string DocDocumentEntranceTerThirdSupplierThird { get; set; } = null;
    public string DocDocumentEntranceTerThirdSupplierThirdNit { get; set; } = null;
    public string DocDocumentEntranceTerThirdSupplierPhone { get; set; } = null;
    public string DocDocumentEntranceTerThirdSupplierThirdNameShort { get; set; } = null;
    public string DocDocumentEntranceDocPriorityDocumentPriorityDocument { get; set; } = null;
    public string DocDocumentEntranceGenCurrencyCurrency { get; set; } = null;
    public string DocDocumentEntranceGenCurrencyAbbreviation { get; set; } = null;
    public string DocDocumentEntranceDocStateTypeDocumentStateTypeDocument { get; set; } = null;
    /// <summary>
    /// Color is a plain string with no format check, so any text is accepted.
    /// </summary>
    public string DocDocumentEntranceDocStateTypeDocumentColor { get; set; } = null;
    public string DocDocumentEntranceDocReasonstateReasonstate { get; set; } = null;
    public string DocDocumentEntranceSegUserAssignedUser { get; set; } = null;
    public string DocDocumentEntranceSegUserAssignedEmail { get; set; } = null;
    public string DocDocumentEntranceSegUserInUseUser { get; set; } = null;
    public string DocDocumentEntranceSegUserInUseEmail { get; set; } = null;
    public string DocDocumentEntranceIdentifier { get; set; } = null;
}
