/*
 * Holds one flattened expense-document record as a plain set of auto-properties, with no methods,
 * validation or derived values, so every value is whatever the code filling it assigns. The
 * record's own fields come first, then a SegUserApplicant block led by IdUserApplicant, then
 * DocDocumentExpense fields whose nested blocks are each led by an Id property: subtype, third
 * client, parent document, third supplier, priority, currency, state, reason, assigned user and
 * in-use user. Nothing ties an Id to the fields of its block, so a caller that changes one must
 * refill the rest. The System.Text.Json import serves only the JsonIgnore attributes on the three
 * password properties.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// There is no constructor and every property has a public getter and setter. A new instance
/// therefore starts with null strings, 0 numbers, false flags, DateTime.MinValue dates and null
/// nullable values until something assigns them.
/// </summary>
public class ViewDocDocumentExpenseObject
{
    /// <summary>
    /// Id is a plain int, so an instance that was never filled reports 0 rather than an absent
    /// value.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Uid and Eid are plain strings with no format check, so any text, including null or empty, is
    /// kept as given.
    /// </summary>
    public string Uid { get; set; }

    public string Eid { get; set; }

    /// <summary>
    /// The creator and modifier ids and the two audit dates below are plain data; no setter here
    /// updates them when another property changes.
    /// </summary>
    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    /// <summary>
    /// These dates are non-nullable DateTime, so an unset value is DateTime.MinValue. With
    /// System.Text.Json, a JSON null for one of them throws a JsonException instead of leaving it
    /// empty.
    /// </summary>
    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    /// <summary>
    /// Assigning null matches the default for a string property, so this initializer and the same
    /// one on later strings change no value.
    /// </summary>
    public string DocumentExpense { get; set; } = null;

    public string Concept { get; set; } = null;

    public DateTime DateDd { get; set; }

    /// <summary>
    /// Days is stored on its own; nothing here computes it from DateDd or any other date, so the
    /// two can disagree.
    /// </summary>
    public int Days { get; set; }

    public bool Consigned { get; set; }

    /// <summary>
    /// IdUserApplicant keys the SegUserApplicant properties that follow, which are a copy of that
    /// user's fields. SegUserApplicantIdUser further down is a separate int, and nothing here makes
    /// it equal to this one.
    /// </summary>
    public int IdUserApplicant { get; set; }

    public string SegUserApplicantUserCode { get; set; }

    public string SegUserApplicantUser { get; set; } = null;

    public string SegUserApplicantEmail { get; set; } = null;

    /// <summary>
    /// These counters and dates are nullable, unlike the ids, so a JSON null or a value never set
    /// stays null instead of becoming 0 or raising an error.
    /// </summary>
    public int? SegUserApplicantAttemptsFailed { get; set; }

    public int? SegUserApplicantNumberIncome { get; set; }

    public DateTime? SegUserApplicantDateLastIncomeDh { get; set; }

    public DateTime? SegUserApplicantDateTriedFailedDh { get; set; }

    /// <summary>
    /// JsonIgnore makes System.Text.Json skip this property when writing and when reading, so it
    /// never appears in serialized output and a matching member in incoming JSON leaves it unset.
    /// Code can still set and read it directly.
    /// </summary>
    [JsonIgnore]
    public string SegUserApplicantPassword { get; set; }

    public string SegUserApplicantName { get; set; }

    public string SegUserApplicantProfession { get; set; }

    public string SegUserApplicantAddress { get; set; }

    public string SegUserApplicantPhone { get; set; }

    /// <summary>
    /// CostHour is decimal, while the percentage after it and the document amounts below are
    /// double. C# has no implicit conversion between the two, so arithmetic that mixes them needs
    /// an explicit cast.
    /// </summary>
    public decimal? SegUserApplicantCostHour { get; set; }

    public double? SegUserApplicantPercentageCommission { get; set; }

    public bool? SegUserApplicantAccessAlive { get; set; }

    public bool? SegUserApplicantChangePassword { get; set; }

    public DateTime? SegUserApplicantDateLastChangePasswordDh { get; set; }

    public bool SegUserApplicantApplySurcharge { get; set; }

    public bool SegUserApplicantSex { get; set; }

    public int SegUserApplicantIdProfile { get; set; }

    public int SegUserApplicantIdJobtitle { get; set; }

    public int SegUserApplicantIdGroup { get; set; }

    public int SegUserApplicantIdZone { get; set; }

    public string SegUserApplicantIdentification { get; set; }

    public int SegUserApplicantIdUser { get; set; }

    public bool SegUserApplicantEnabled { get; set; }

    public string SegUserApplicantIdDevice { get; set; }

    public string SegUserApplicantCmm { get; set; }

    /// <summary>
    /// Cmm appears for the record itself and again at the end of each prefixed block; each is an
    /// independent string.
    /// </summary>
    public string Cmm { get; set; }

    /// <summary>
    /// From here the DocDocumentExpense prefix marks the linked expense document's fields. Its
    /// Planned amounts resume after the reason block, and the prefix ends with
    /// DocDocumentExpenseCmm and DocDocumentExpenseIdentifier.
    /// </summary>
    public string DocDocumentExpenseDocumentCode { get; set; }

    public string DocDocumentExpensePrefix { get; set; } = null;

    public int DocDocumentExpenseDocumentNumber { get; set; }

    /// <summary>
    /// Subtotal, Discount, Iva, Total and Cost are independent doubles. No property derives Total
    /// from the others, so a caller that changes one must recompute the rest. Being binary floating
    /// point, 0.1 + 0.2 yields 0.30000000000000004, so equality checks on these values need a
    /// tolerance.
    /// </summary>
    public double DocDocumentExpenseSubtotal { get; set; }

    public double DocDocumentExpenseDiscount { get; set; }

    public double DocDocumentExpenseIva { get; set; }

    public double DocDocumentExpenseTotal { get; set; }

    public double DocDocumentExpenseCost { get; set; }

    public double DocDocumentExpenseCosteffectiveness { get; set; }

    public double DocDocumentExpenseTrm { get; set; }

    /// <summary>
    /// None of the four DocDocumentExpense dates is nullable, so an unset closing or limit date
    /// reads as DateTime.MinValue. Test for that value rather than for null.
    /// </summary>
    public DateTime DocDocumentExpenseDateDh { get; set; }

    public DateTime DocDocumentExpenseDateSuggestedDh { get; set; }

    public DateTime DocDocumentExpenseDateClosingDd { get; set; }

    public DateTime DocDocumentExpenseDateLimitDh { get; set; }

    /// <summary>
    /// IdSubtypeDocument keys the DocSubtypeDocument block that follows. Its flags are plain bools,
    /// so a false value cannot be told apart from one that was never loaded.
    /// </summary>
    public int DocDocumentExpenseIdSubtypeDocument { get; set; }

    public string DocDocumentExpenseDocSubtypeDocumentSubtypeDocumentCode { get; set; }

    public string DocDocumentExpenseDocSubtypeDocumentSubtypeDocument { get; set; } = null;

    public int DocDocumentExpenseDocSubtypeDocumentConsecutive { get; set; }

    public string DocDocumentExpenseDocSubtypeDocumentPrefix { get; set; } = null;

    public int DocDocumentExpenseDocSubtypeDocumentIdTypeDocument { get; set; }

    public bool DocDocumentExpenseDocSubtypeDocumentSchedulePlanned { get; set; }

    public bool DocDocumentExpenseDocSubtypeDocumentAddApplicant { get; set; }

    public bool DocDocumentExpenseDocSubtypeDocumentSeeCenterCost { get; set; }

    public bool DocDocumentExpenseDocSubtypeDocumentSeeIncoterm { get; set; }

    public bool DocDocumentExpenseDocSubtypeDocumentValUrgent { get; set; }

    public bool DocDocumentExpenseDocSubtypeDocumentBlockDispatch { get; set; }

    public bool DocDocumentExpenseDocSubtypeDocumentCloseReq { get; set; }

    public bool DocDocumentExpenseDocSubtypeDocumentExecuteReturn { get; set; }

    /// <summary>
    /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are ints rather than bools like
    /// their neighbours, so they can hold values other than 0 and 1; this class puts no range on
    /// them.
    /// </summary>
    public int DocDocumentExpenseDocSubtypeDocumentTypePayment { get; set; }

    public int DocDocumentExpenseDocSubtypeDocumentShowPendingDocument { get; set; }

    public bool DocDocumentExpenseDocSubtypeDocumentAmountAssistant { get; set; }

    public bool DocDocumentExpenseDocSubtypeDocumentShowValuesExecuted { get; set; }

    public int DocDocumentExpenseDocSubtypeDocumentFilesAttachmentsApp { get; set; }

    public string DocDocumentExpenseDocSubtypeDocumentCmm { get; set; }

    /// <summary>
    /// IdThirdClient keys the TerThirdClient block. The supplier block at IdThirdSupplier repeats
    /// the same field list under its own prefix, so a change to one list leaves the two shapes
    /// different unless it is mirrored.
    /// </summary>
    public int DocDocumentExpenseIdThirdClient { get; set; }

    public string DocDocumentExpenseTerThirdClientThirdCode { get; set; }

    public string DocDocumentExpenseTerThirdClientThird { get; set; } = null;

    public string DocDocumentExpenseTerThirdClientThirdNit { get; set; } = null;

    public string DocDocumentExpenseTerThirdClientThirdNameShort { get; set; } = null;

    public string DocDocumentExpenseTerThirdClientAddress { get; set; }

    public string DocDocumentExpenseTerThirdClientContact { get; set; }

    public string DocDocumentExpenseTerThirdClientPhone { get; set; } = null;

    public string DocDocumentExpenseTerThirdClientFax { get; set; }

    public string DocDocumentExpenseTerThirdClientEmail { get; set; }

    public string DocDocumentExpenseTerThirdClientWebsite { get; set; }

    public string DocDocumentExpenseTerThirdClientRepresentative { get; set; }

    public string DocDocumentExpenseTerThirdClientGrades { get; set; }

    /// <summary>
    /// The Is flags are separate bools, so one third can be flagged as client, supplier, conveyor,
    /// maker and own company at once; nothing here makes them exclusive.
    /// </summary>
    public bool DocDocumentExpenseTerThirdClientIsClient { get; set; }

    public bool DocDocumentExpenseTerThirdClientIsSupplier { get; set; }

    public bool DocDocumentExpenseTerThirdClientIsConveyor { get; set; }

    public bool DocDocumentExpenseTerThirdClientIsMaker { get; set; }

    public bool DocDocumentExpenseTerThirdClientIsCompanyOwn { get; set; }

    public string DocDocumentExpenseTerThirdClientClassification { get; set; }

    public int DocDocumentExpenseTerThirdClientIdZone { get; set; }

    public int DocDocumentExpenseTerThirdClientIdStateThird { get; set; }

    public int DocDocumentExpenseTerThirdClientIdNatureThird { get; set; }

    public bool DocDocumentExpenseTerThirdClientIsProspect { get; set; }

    /// <summary>
    /// Unlike the zone, state and nature ids above, these two are nullable, so null here means no
    /// value rather than 0.
    /// </summary>
    public int? DocDocumentExpenseTerThirdClientIdShapePay { get; set; }

    public int? DocDocumentExpenseTerThirdClientTimeDelivery { get; set; }

    public string DocDocumentExpenseTerThirdClientCmm { get; set; }

    /// <summary>
    /// IdDocument keys the DocDocumentParent block, which repeats the expense's amount, date and
    /// key fields for the parent record. Its Id properties carry bare ids, with no nested detail
    /// blocks like the expense's own.
    /// </summary>
    public int DocDocumentExpenseIdDocument { get; set; }

    public string DocDocumentExpenseDocDocumentParentDocumentCode { get; set; }

    public string DocDocumentExpenseDocDocumentParentDocument { get; set; } = null;

    public int DocDocumentExpenseDocDocumentParentDocumentNumber { get; set; }

    public double DocDocumentExpenseDocDocumentParentSubtotal { get; set; }

    public double DocDocumentExpenseDocDocumentParentDiscount { get; set; }

    public double DocDocumentExpenseDocDocumentParentIva { get; set; }

    public double DocDocumentExpenseDocDocumentParentTotal { get; set; }

    public double DocDocumentExpenseDocDocumentParentCost { get; set; }

    public double DocDocumentExpenseDocDocumentParentCosteffectiveness { get; set; }

    public double DocDocumentExpenseDocDocumentParentTrm { get; set; }

    public DateTime DocDocumentExpenseDocDocumentParentDateDh { get; set; }

    public DateTime DocDocumentExpenseDocDocumentParentDateSuggestedDh { get; set; }

    public DateTime DocDocumentExpenseDocDocumentParentDateClosingDd { get; set; }

    public DateTime DocDocumentExpenseDocDocumentParentDateLimitDh { get; set; }

    public int DocDocumentExpenseDocDocumentParentIdSubtypeDocument { get; set; }

    public int DocDocumentExpenseDocDocumentParentIdThirdClient { get; set; }

    public string DocDocumentExpenseDocDocumentParentPrefix { get; set; } = null;

    public int DocDocumentExpenseDocDocumentParentIdDocument { get; set; }

    public int DocDocumentExpenseDocDocumentParentIdThirdSupplier { get; set; }

    public int DocDocumentExpenseDocDocumentParentIdPriorityDocument { get; set; }

    public int DocDocumentExpenseDocDocumentParentIdCurrency { get; set; }

    public int DocDocumentExpenseDocDocumentParentIdStateTypeDocument { get; set; }

    public int DocDocumentExpenseDocDocumentParentIdReasonstate { get; set; }

    public string DocDocumentExpenseDocDocumentParentIdentifier { get; set; } = null;

    /// <summary>
    /// The parent's Planned amounts sit beside its actual amounts above; nothing here copies
    /// between them or compares them.
    /// </summary>
    public double DocDocumentExpenseDocDocumentParentSubtotalPlanned { get; set; }

    public double DocDocumentExpenseDocDocumentParentDiscountPlanned { get; set; }

    public double DocDocumentExpenseDocDocumentParentIvaPlanned { get; set; }

    public double DocDocumentExpenseDocDocumentParentTotalPlanned { get; set; }

    public double DocDocumentExpenseDocDocumentParentCostPlanned { get; set; }

    public int DocDocumentExpenseDocDocumentParentIdUserAssigned { get; set; }

    public int DocDocumentExpenseDocDocumentParentIdUserInUse { get; set; }

    public string DocDocumentExpenseDocDocumentParentCmm { get; set; }

    /// <summary>
    /// IdThirdSupplier keys the TerThirdSupplier block, whose fields match the client block one for
    /// one.
    /// </summary>
    public int DocDocumentExpenseIdThirdSupplier { get; set; }

    public string DocDocumentExpenseTerThirdSupplierThirdCode { get; set; }

    public string DocDocumentExpenseTerThirdSupplierThird { get; set; } = null;

    public string DocDocumentExpenseTerThirdSupplierThirdNit { get; set; } = null;

    public string DocDocumentExpenseTerThirdSupplierThirdNameShort { get; set; } = null;

    public string DocDocumentExpenseTerThirdSupplierAddress { get; set; }

    public string DocDocumentExpenseTerThirdSupplierContact { get; set; }

    public string DocDocumentExpenseTerThirdSupplierPhone { get; set; } = null;

    public string DocDocumentExpenseTerThirdSupplierFax { get; set; }

    public string DocDocumentExpenseTerThirdSupplierEmail { get; set; }

    public string DocDocumentExpenseTerThirdSupplierWebsite { get; set; }

    public string DocDocumentExpenseTerThirdSupplierRepresentative { get; set; }

    public string DocDocumentExpenseTerThirdSupplierGrades { get; set; }

    public bool DocDocumentExpenseTerThirdSupplierIsClient { get; set; }

    public bool DocDocumentExpenseTerThirdSupplierIsSupplier { get; set; }

    public bool DocDocumentExpenseTerThirdSupplierIsConveyor { get; set; }

    public bool DocDocumentExpenseTerThirdSupplierIsMaker { get; set; }

    public bool DocDocumentExpenseTerThirdSupplierIsCompanyOwn { get; set; }

    public string DocDocumentExpenseTerThirdSupplierClassification { get; set; }

    public int DocDocumentExpenseTerThirdSupplierIdZone { get; set; }

    public int DocDocumentExpenseTerThirdSupplierIdStateThird { get; set; }

    public int DocDocumentExpenseTerThirdSupplierIdNatureThird { get; set; }

    public bool DocDocumentExpenseTerThirdSupplierIsProspect { get; set; }

    public int? DocDocumentExpenseTerThirdSupplierIdShapePay { get; set; }

    public int? DocDocumentExpenseTerThirdSupplierTimeDelivery { get; set; }

    public string DocDocumentExpenseTerThirdSupplierCmm { get; set; }

    /// <summary>
    /// IdPriorityDocument keys the DocPriorityDocument block. Its Order is int?, while the state
    /// block's Order further down is int, so only this one can be null.
    /// </summary>
    public int DocDocumentExpenseIdPriorityDocument { get; set; }

    public string DocDocumentExpenseDocPriorityDocumentPriorityDocumentCode { get; set; }

    public string DocDocumentExpenseDocPriorityDocumentPriorityDocument { get; set; } = null;

    public int DocDocumentExpenseDocPriorityDocumentTimeResponse { get; set; }

    public int DocDocumentExpenseDocPriorityDocumentIdTypeDocument { get; set; }

    public int DocDocumentExpenseDocPriorityDocumentIdStrategyPriority { get; set; }

    public int? DocDocumentExpenseDocPriorityDocumentOrder { get; set; }

    public string DocDocumentExpenseDocPriorityDocumentCmm { get; set; }

    /// <summary>
    /// IdCurrency keys the GenCurrency block. Nothing in this class applies GenCurrencyChange or
    /// any Trm value to the amounts, so they stay in whatever currency they were filled with.
    /// </summary>
    public int DocDocumentExpenseIdCurrency { get; set; }

    public string DocDocumentExpenseGenCurrencyCurrencyCode { get; set; }

    public string DocDocumentExpenseGenCurrencyCurrency { get; set; } = null;

    public string DocDocumentExpenseGenCurrencyAbbreviation { get; set; } = null;

    public double DocDocumentExpenseGenCurrencyChange { get; set; }

    public string DocDocumentExpenseGenCurrencyCmm { get; set; }

    /// <summary>
    /// IdStateTypeDocument keys the DocStateTypeDocument block. Flags such as EditDocument,
    /// CanReturn and the two Mandatory flags are data only; no setter here checks them before other
    /// properties change.
    /// </summary>
    public int DocDocumentExpenseIdStateTypeDocument { get; set; }

    public string DocDocumentExpenseDocStateTypeDocumentStateTypeDocumentCode { get; set; }

    public string DocDocumentExpenseDocStateTypeDocumentStateTypeDocument { get; set; } = null;

    public string DocDocumentExpenseDocStateTypeDocumentColor { get; set; } = null;

    public bool DocDocumentExpenseDocStateTypeDocumentAffectsIndicator { get; set; }

    public bool DocDocumentExpenseDocStateTypeDocumentEditDocument { get; set; }

    public int DocDocumentExpenseDocStateTypeDocumentOrder { get; set; }

    public bool DocDocumentExpenseDocStateTypeDocumentCanReturn { get; set; }

    public bool DocDocumentExpenseDocStateTypeDocumentAffectsInventory { get; set; }

    public int DocDocumentExpenseDocStateTypeDocumentIdTypeDocument { get; set; }

    public string DocDocumentExpenseDocStateTypeDocumentDescription { get; set; }

    public bool DocDocumentExpenseDocStateTypeDocumentObservationsMandatory { get; set; }

    public bool DocDocumentExpenseDocStateTypeDocumentReasonMandatory { get; set; }

    public string DocDocumentExpenseDocStateTypeDocumentCmm { get; set; }

    /// <summary>
    /// DocReasonstateIdStateTypeDocument is stored separately from
    /// DocDocumentExpenseIdStateTypeDocument, and nothing here requires the reason to belong to the
    /// current state.
    /// </summary>
    public int DocDocumentExpenseIdReasonstate { get; set; }

    public string DocDocumentExpenseDocReasonstateReasonstateCode { get; set; }

    public string DocDocumentExpenseDocReasonstateReasonstate { get; set; } = null;

    public int DocDocumentExpenseDocReasonstateIdStateTypeDocument { get; set; }

    public string DocDocumentExpenseDocReasonstateCmm { get; set; }

    /// <summary>
    /// The expense's Planned amounts are independent of its actual Subtotal, Discount, Iva, Total
    /// and Cost above and are not derived from them.
    /// </summary>
    public double DocDocumentExpenseSubtotalPlanned { get; set; }

    public double DocDocumentExpenseDiscountPlanned { get; set; }

    public double DocDocumentExpenseIvaPlanned { get; set; }

    public double DocDocumentExpenseTotalPlanned { get; set; }

    public double DocDocumentExpenseCostPlanned { get; set; }

    /// <summary>
    /// IdUserAssigned keys a user block with the same field list as the applicant block, including
    /// a JsonIgnore password and its own separate IdUser.
    /// </summary>
    public int DocDocumentExpenseIdUserAssigned { get; set; }

    public string DocDocumentExpenseSegUserAssignedUserCode { get; set; }

    public string DocDocumentExpenseSegUserAssignedUser { get; set; } = null;

    public string DocDocumentExpenseSegUserAssignedEmail { get; set; } = null;

    public int? DocDocumentExpenseSegUserAssignedAttemptsFailed { get; set; }

    public int? DocDocumentExpenseSegUserAssignedNumberIncome { get; set; }

    public DateTime? DocDocumentExpenseSegUserAssignedDateLastIncomeDh { get; set; }

    public DateTime? DocDocumentExpenseSegUserAssignedDateTriedFailedDh { get; set; }

    /// <summary>
    /// Excluded from System.Text.Json reading and writing in the same way as the applicant's
    /// password.
    /// </summary>
    [JsonIgnore]
    public string DocDocumentExpenseSegUserAssignedPassword { get; set; }

    public string DocDocumentExpenseSegUserAssignedName { get; set; }

    public string DocDocumentExpenseSegUserAssignedProfession { get; set; }

    public string DocDocumentExpenseSegUserAssignedAddress { get; set; }

    public string DocDocumentExpenseSegUserAssignedPhone { get; set; }

    public decimal? DocDocumentExpenseSegUserAssignedCostHour { get; set; }

    public double? DocDocumentExpenseSegUserAssignedPercentageCommission { get; set; }

    public bool? DocDocumentExpenseSegUserAssignedAccessAlive { get; set; }

    public bool? DocDocumentExpenseSegUserAssignedChangePassword { get; set; }

    public DateTime? DocDocumentExpenseSegUserAssignedDateLastChangePasswordDh { get; set; }

    public bool DocDocumentExpenseSegUserAssignedApplySurcharge { get; set; }

    public bool DocDocumentExpenseSegUserAssignedSex { get; set; }

    public int DocDocumentExpenseSegUserAssignedIdProfile { get; set; }

    public int DocDocumentExpenseSegUserAssignedIdJobtitle { get; set; }

    public int DocDocumentExpenseSegUserAssignedIdGroup { get; set; }

    public int DocDocumentExpenseSegUserAssignedIdZone { get; set; }

    public string DocDocumentExpenseSegUserAssignedIdentification { get; set; }

    public int DocDocumentExpenseSegUserAssignedIdUser { get; set; }

    public bool DocDocumentExpenseSegUserAssignedEnabled { get; set; }

    public string DocDocumentExpenseSegUserAssignedIdDevice { get; set; }

    public string DocDocumentExpenseSegUserAssignedCmm { get; set; }

    /// <summary>
    /// IdUserInUse keys a third copy of the user field list; nothing here keeps it distinct from,
    /// or equal to, the assigned or applicant user.
    /// </summary>
    public int DocDocumentExpenseIdUserInUse { get; set; }

    public string DocDocumentExpenseSegUserInUseUserCode { get; set; }

    public string DocDocumentExpenseSegUserInUseUser { get; set; } = null;

    public string DocDocumentExpenseSegUserInUseEmail { get; set; } = null;

    public int? DocDocumentExpenseSegUserInUseAttemptsFailed { get; set; }

    public int? DocDocumentExpenseSegUserInUseNumberIncome { get; set; }

    public DateTime? DocDocumentExpenseSegUserInUseDateLastIncomeDh { get; set; }

    public DateTime? DocDocumentExpenseSegUserInUseDateTriedFailedDh { get; set; }

    /// <summary>
    /// Also skipped by System.Text.Json in both directions, so none of the three password
    /// properties reaches serialized output.
    /// </summary>
    [JsonIgnore]
    public string DocDocumentExpenseSegUserInUsePassword { get; set; }

    public string DocDocumentExpenseSegUserInUseName { get; set; }

    public string DocDocumentExpenseSegUserInUseProfession { get; set; }

    public string DocDocumentExpenseSegUserInUseAddress { get; set; }

    public string DocDocumentExpenseSegUserInUsePhone { get; set; }

    public decimal? DocDocumentExpenseSegUserInUseCostHour { get; set; }

    public double? DocDocumentExpenseSegUserInUsePercentageCommission { get; set; }

    public bool? DocDocumentExpenseSegUserInUseAccessAlive { get; set; }

    public bool? DocDocumentExpenseSegUserInUseChangePassword { get; set; }

    public DateTime? DocDocumentExpenseSegUserInUseDateLastChangePasswordDh { get; set; }

    public bool DocDocumentExpenseSegUserInUseApplySurcharge { get; set; }

    public bool DocDocumentExpenseSegUserInUseSex { get; set; }

    public int DocDocumentExpenseSegUserInUseIdProfile { get; set; }

    public int DocDocumentExpenseSegUserInUseIdJobtitle { get; set; }

    public int DocDocumentExpenseSegUserInUseIdGroup { get; set; }

    public int DocDocumentExpenseSegUserInUseIdZone { get; set; }

    public string DocDocumentExpenseSegUserInUseIdentification { get; set; }

    public int DocDocumentExpenseSegUserInUseIdUser { get; set; }

    public bool DocDocumentExpenseSegUserInUseEnabled { get; set; }

    public string DocDocumentExpenseSegUserInUseIdDevice { get; set; }

    public string DocDocumentExpenseSegUserInUseCmm { get; set; }

    /// <summary>
    /// DocDocumentExpenseCmm closes the expense's own fields and is separate from the record-level
    /// Cmm above.
    /// </summary>
    public string DocDocumentExpenseCmm { get; set; }

    /// <summary>
    /// Identifier is a plain string with no format or uniqueness check here; an instance that was
    /// never filled holds null.
    /// </summary>
    public string DocDocumentExpenseIdentifier { get; set; } = null;

    /// <summary>
    /// Multicompany is the last property and, like Identifier, stays null unless assigned, so code
    /// that formats or compares it must handle null.
    /// </summary>
    public string Multicompany { get; set; } = null;
}
