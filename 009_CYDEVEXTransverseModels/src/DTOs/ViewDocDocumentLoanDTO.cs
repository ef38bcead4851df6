/*
 * Flattened read model of a document loan with its related records inlined as prefixed properties.
 * Those records are the delivering user, the loan's document row and, through it, subtype, client,
 * parent document, supplier, priority, currency, state, reason and the assigned and in-use users.
 * Each block follows the integer key it hangs on: DocDocumentLoanIdCurrency, for example, comes
 * right before the currency columns. The class has no behaviour. System.Text.Json handles every
 * property except the three passwords marked JsonIgnore.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Value-type members such as int, double, bool and DateTime cannot hold null, so a missing related
/// record reads as 0, false or DateTime.MinValue rather than as absent; only members declared with
/// ? can show absence.
/// </summary>
public class ViewDocDocumentLoanDTO
{
    public int Id { get; set; }
    /// <summary>
    /// The explicit null is the value a string? property starts with anyway, so properties with and
    /// without this initializer behave the same.
    /// </summary>
    public string? DocumentLoan { get; set; } = null;
    /// <summary>
    /// The loan and commitment dates are nullable, so an unset date stays null here, unlike the
    /// non-nullable DocDocumentLoan dates further down, which fall back to DateTime.MinValue.
    /// </summary>
    public DateTime? DateLoanDd { get; set; }
    public DateTime? DateCommitmentDd { get; set; }
    public string? Grades { get; set; }
    //seg_user_delivered
    public int IdUserDelivered { get; set; }
    /// <summary>
    /// IdUserDelivered just above is the loan's key, and SegUserDeliveredIdUser below is the user's
    /// own id; both are plain settable properties, so nothing in this class keeps them equal.
    /// </summary>
    public string? SegUserDeliveredUser { get; set; } = null;
    public string? SegUserDeliveredUserCode { get; set; }
    public string? SegUserDeliveredEmail { get; set; } = null;
    /// <summary>
    /// The counters are int?, so null means no value was supplied, while 0 is a real count.
    /// </summary>
    public int? SegUserDeliveredAttemptsFailed { get; set; }
    public int? SegUserDeliveredNumberIncome { get; set; }
    public DateTime? SegUserDeliveredDateLastIncomeDh { get; set; }
    public DateTime? SegUserDeliveredDateTriedFailedDh { get; set; }
    /// <summary>
    /// JsonIgnore keeps the password out of System.Text.Json output and also skips it when reading,
    /// so an object deserialized that way leaves it null.
    /// </summary>
    [JsonIgnore]
    public string? SegUserDeliveredPassword { get; set; }
    public string? SegUserDeliveredName { get; set; }
    public string? SegUserDeliveredProfession { get; set; }
    public string? SegUserDeliveredAddress { get; set; }
    public string? SegUserDeliveredPhone { get; set; }
    /// <summary>
    /// Hourly cost is decimal while the commission percentage is double; C# has no implicit
    /// conversion between the two, so multiplying cost by commission needs an explicit cast.
    /// Decimal holds 0.1 exactly, whereas the double sum 0.1 + 0.2 gives 0.30000000000000004.
    /// </summary>
    public decimal? SegUserDeliveredCostHour { get; set; }
    public double? SegUserDeliveredPercentageCommission { get; set; }
    public bool? SegUserDeliveredAccessAlive { get; set; }
    public bool? SegUserDeliveredChangePassword { get; set; }
    public DateTime? SegUserDeliveredDateLastChangePasswordDh { get; set; }
    /// <summary>
    /// From here on the user flags and ids are non-nullable, so an absent user yields false and 0
    /// rather than null.
    /// </summary>
    public bool SegUserDeliveredApplySurcharge { get; set; }
    public bool SegUserDeliveredSex { get; set; }
    public int SegUserDeliveredIdProfile { get; set; }
    public int SegUserDeliveredIdJobtitle { get; set; }
    public int SegUserDeliveredIdGroup { get; set; }
    public int SegUserDeliveredIdZone { get; set; }
    /// <summary>
    /// This is a non-nullable string with no initializer, so it is null until assigned, and with a
    /// nullable context enabled the compiler warns about it; the same holds for the other
    /// Identification and DocumentCode strings.
    /// </summary>
    public string SegUserDeliveredIdentification { get; set; }
    public int SegUserDeliveredIdUser { get; set; }
    public bool SegUserDeliveredEnabled { get; set; }
    public string? SegUserDeliveredIdDevice { get; set; }
    public string? SegUserDeliveredCmm { get; set; }
    /// <summary>
    /// This Cmm has no prefix, and each related block carries its own, such as SegUserDeliveredCmm;
    /// they are separate properties and nothing here copies one into another.
    /// </summary>
    public string? Cmm { get; set; }
    //doc_document_loan
    public string DocDocumentLoanDocumentCode { get; set; }
    /// <summary>
    /// In the loan-document block the amounts are double and the dates non-nullable DateTime, so an
    /// unset date reads as DateTime.MinValue; DocDocumentLoanDocumentCode just above starts as null
    /// despite its non-nullable type.
    /// </summary>
    public int DocDocumentLoanDocumentNumber { get; set; }
    public string? DocDocumentLoanPrefix { get; set; } = null;
    /// <summary>
    /// Subtotal, Discount, Iva and Total are independent doubles holding whatever was assigned;
    /// this class computes none of them from the others.
    /// </summary>
    public double DocDocumentLoanSubtotal { get; set; }
    public double DocDocumentLoanDiscount { get; set; }
    public double DocDocumentLoanIva { get; set; }
    public double DocDocumentLoanTotal { get; set; }
    public double DocDocumentLoanCost { get; set; }
    public double DocDocumentLoanCosteffectiveness { get; set; }
    public double DocDocumentLoanTrm { get; set; }
    public DateTime DocDocumentLoanDateDh { get; set; }
    public DateTime DocDocumentLoanDateSuggestedDh { get; set; }
    public DateTime DocDocumentLoanDateClosingDd { get; set; }
    public DateTime DocDocumentLoanDateLimitDh { get; set; }
    /// <summary>
    /// This is the key of the subtype record whose columns follow under the
    /// DocDocumentLoanDocSubtypeDocument prefix.
    /// </summary>
    public int DocDocumentLoanIdSubtypeDocument { get; set; }
    //doc_subtype_document
    public string? DocDocumentLoanDocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string? DocDocumentLoanDocSubtypeDocumentSubtypeDocumentCode { get; set; }
    public int DocDocumentLoanDocSubtypeDocumentConsecutive { get; set; }
    public string? DocDocumentLoanDocSubtypeDocumentPrefix { get; set; } = null;
    public int DocDocumentLoanDocSubtypeDocumentIdTypeDocument { get; set; }
    public bool DocDocumentLoanDocSubtypeDocumentSchedulePlanned { get; set; }
    public bool DocDocumentLoanDocSubtypeDocumentAddApplicant { get; set; }
    public bool DocDocumentLoanDocSubtypeDocumentSeeCenterCost { get; set; }
    public bool DocDocumentLoanDocSubtypeDocumentSeeIncoterm { get; set; }
    public bool DocDocumentLoanDocSubtypeDocumentValUrgent { get; set; }
    public bool DocDocumentLoanDocSubtypeDocumentBlockDispatch { get; set; }
    public bool DocDocumentLoanDocSubtypeDocumentCloseReq { get; set; }
    public bool DocDocumentLoanDocSubtypeDocumentExecuteReturn { get; set; }
    public int DocDocumentLoanDocSubtypeDocumentTypePayment { get; set; }
    /// <summary>
    /// ShowPendingDocument and, below, FilesAttachmentsApp are ints, so they can carry more than
    /// two values, unlike the bool settings around them.
    /// </summary>
    public int DocDocumentLoanDocSubtypeDocumentShowPendingDocument { get; set; }
    public bool DocDocumentLoanDocSubtypeDocumentAmountAssistant { get; set; }
    public bool DocDocumentLoanDocSubtypeDocumentShowValuesExecuted { get; set; }
    public int DocDocumentLoanDocSubtypeDocumentFilesAttachmentsApp { get; set; }
    public string? DocDocumentLoanDocSubtypeDocumentCmm { get; set; }
    /// <summary>
    /// This is the key of the client third party; the TerThirdClient block below and the
    /// TerThirdSupplier block later have the same column set under different prefixes, so a column
    /// added to one is absent from the other until added there too.
    /// </summary>
    public int DocDocumentLoanIdThirdClient { get; set; }
    //ter_third_client
    public string? DocDocumentLoanTerThirdClientThird { get; set; } = null;
    public string? DocDocumentLoanTerThirdClientThirdCode { get; set; }
    public string? DocDocumentLoanTerThirdClientThirdNit { get; set; } = null;
    public string? DocDocumentLoanTerThirdClientAddress { get; set; }
    public string? DocDocumentLoanTerThirdClientContact { get; set; }
    public string? DocDocumentLoanTerThirdClientPhone { get; set; } = null;
    public string? DocDocumentLoanTerThirdClientFax { get; set; }
    public string? DocDocumentLoanTerThirdClientEmail { get; set; }
    public string? DocDocumentLoanTerThirdClientWebsite { get; set; }
    public string? DocDocumentLoanTerThirdClientRepresentative { get; set; }
    public string? DocDocumentLoanTerThirdClientGrades { get; set; }
    public string? DocDocumentLoanTerThirdClientThirdNameShort { get; set; } = null;
    /// <summary>
    /// The role flags are independent bools, so one third party may be marked client and supplier
    /// at once.
    /// </summary>
    public bool DocDocumentLoanTerThirdClientIsClient { get; set; }
    public bool DocDocumentLoanTerThirdClientIsSupplier { get; set; }
    public bool DocDocumentLoanTerThirdClientIsConveyor { get; set; }
    public bool DocDocumentLoanTerThirdClientIsMaker { get; set; }
    public bool DocDocumentLoanTerThirdClientIsCompanyOwn { get; set; }
    public string? DocDocumentLoanTerThirdClientClassification { get; set; }
    public int DocDocumentLoanTerThirdClientIdZone { get; set; }
    public int DocDocumentLoanTerThirdClientIdStateThird { get; set; }
    public int DocDocumentLoanTerThirdClientIdNatureThird { get; set; }
    public bool DocDocumentLoanTerThirdClientIsProspect { get; set; }
    /// <summary>
    /// Payment shape and delivery time are int?, so null marks an unset value, while the other ids
    /// in the block fall back to 0.
    /// </summary>
    public int? DocDocumentLoanTerThirdClientIdShapePay { get; set; }
    public int? DocDocumentLoanTerThirdClientTimeDelivery { get; set; }
    public string? DocDocumentLoanTerThirdClientCmm { get; set; }
    /// <summary>
    /// This is the key of the parent document whose columns follow under the
    /// DocDocumentLoanDocDocumentParent prefix. That block repeats the loan document's columns one
    /// level up, including its own keys to subtype, client, supplier, priority, currency, state,
    /// reason and users, but none of those parent keys are expanded into columns.
    /// </summary>
    public int DocDocumentLoanIdDocument { get; set; }
    //doc_document
    public string? DocDocumentLoanDocDocumentParentDocument { get; set; } = null;
    public string? DocDocumentLoanDocDocumentParentDocumentCode { get; set; }
    public int DocDocumentLoanDocDocumentParentDocumentNumber { get; set; }
    public string? DocDocumentLoanDocDocumentParentPrefix { get; set; } = null;
    /// <summary>
    /// The parent's identifier sits here, while the loan document's own identifier is the last
    /// property, DocDocumentLoanIdentifier.
    /// </summary>
    public string? DocDocumentLoanDocDocumentParentIdentifier { get; set; } = null;
    public double DocDocumentLoanDocDocumentParentSubtotal { get; set; }
    public double DocDocumentLoanDocDocumentParentDiscount { get; set; }
    public double DocDocumentLoanDocDocumentParentIva { get; set; }
    public double DocDocumentLoanDocDocumentParentTotal { get; set; }
    public double DocDocumentLoanDocDocumentParentCost { get; set; }
    public double DocDocumentLoanDocDocumentParentCosteffectiveness { get; set; }
    public double DocDocumentLoanDocDocumentParentTrm { get; set; }
    public DateTime DocDocumentLoanDocDocumentParentDateDh { get; set; }
    public DateTime DocDocumentLoanDocDocumentParentDateSuggestedDh { get; set; }
    public DateTime DocDocumentLoanDocDocumentParentDateClosingDd { get; set; }
    public DateTime DocDocumentLoanDocDocumentParentDateLimitDh { get; set; }
    public int DocDocumentLoanDocDocumentParentIdSubtypeDocument { get; set; }
    public int DocDocumentLoanDocDocumentParentIdThirdClient { get; set; }
    public int DocDocumentLoanDocDocumentParentIdDocument { get; set; }
    public int DocDocumentLoanDocDocumentParentIdThirdSupplier { get; set; }
    public int DocDocumentLoanDocDocumentParentIdPriorityDocument { get; set; }
    public int DocDocumentLoanDocDocumentParentIdCurrency { get; set; }
    public int DocDocumentLoanDocDocumentParentIdStateTypeDocument { get; set; }
    public int DocDocumentLoanDocDocumentParentIdReasonstate { get; set; }
    /// <summary>
    /// The planned amounts sit beside the actual ones as separate doubles, as on the loan document
    /// itself.
    /// </summary>
    public double DocDocumentLoanDocDocumentParentSubtotalPlanned { get; set; }
    public double DocDocumentLoanDocDocumentParentDiscountPlanned { get; set; }
    public double DocDocumentLoanDocDocumentParentIvaPlanned { get; set; }
    public double DocDocumentLoanDocDocumentParentTotalPlanned { get; set; }
    public double DocDocumentLoanDocDocumentParentCostPlanned { get; set; }
    public int DocDocumentLoanDocDocumentParentIdUserAssigned { get; set; }
    public int DocDocumentLoanDocDocumentParentIdUserInUse { get; set; }
    public string? DocDocumentLoanDocDocumentParentCmm { get; set; }
    public int DocDocumentLoanIdThirdSupplier { get; set; }
    //ter_third_supplier
    public string? DocDocumentLoanTerThirdSupplierThird { get; set; } = null;
    public string? DocDocumentLoanTerThirdSupplierThirdCode { get; set; }
    public string? DocDocumentLoanTerThirdSupplierThirdNit { get; set; } = null;
    public string? DocDocumentLoanTerThirdSupplierAddress { get; set; }
    public string? DocDocumentLoanTerThirdSupplierContact { get; set; }
    public string? DocDocumentLoanTerThirdSupplierPhone { get; set; } = null;
    public string? DocDocumentLoanTerThirdSupplierFax { get; set; }
    public string? DocDocumentLoanTerThirdSupplierEmail { get; set; }
    public string? DocDocumentLoanTerThirdSupplierWebsite { get; set; }
    public string? DocDocumentLoanTerThirdSupplierRepresentative { get; set; }
    public string? DocDocumentLoanTerThirdSupplierGrades { get; set; }
    public string? DocDocumentLoanTerThirdSupplierThirdNameShort { get; set; } = null;
    public bool DocDocumentLoanTerThirdSupplierIsClient { get; set; }
    public bool DocDocumentLoanTerThirdSupplierIsSupplier { get; set; }
    public bool DocDocumentLoanTerThirdSupplierIsConveyor { get; set; }
    public bool DocDocumentLoanTerThirdSupplierIsMaker { get; set; }
    public bool DocDocumentLoanTerThirdSupplierIsCompanyOwn { get; set; }
    public string? DocDocumentLoanTerThirdSupplierClassification { get; set; }
    public int DocDocumentLoanTerThirdSupplierIdZone { get; set; }
    public int DocDocumentLoanTerThirdSupplierIdStateThird { get; set; }
    public int DocDocumentLoanTerThirdSupplierIdNatureThird { get; set; }
    public bool DocDocumentLoanTerThirdSupplierIsProspect { get; set; }
    public int? DocDocumentLoanTerThirdSupplierIdShapePay { get; set; }
    public int? DocDocumentLoanTerThirdSupplierTimeDelivery { get; set; }
    public string? DocDocumentLoanTerThirdSupplierCmm { get; set; }
    public int DocDocumentLoanIdPriorityDocument { get; set; }
    //doc_priority_document
    public string? DocDocumentLoanDocPriorityDocumentPriorityDocument { get; set; } = null;
    public string? DocDocumentLoanDocPriorityDocumentPriorityDocumentCode { get; set; }
    public int DocDocumentLoanDocPriorityDocumentTimeResponse { get; set; }
    public int DocDocumentLoanDocPriorityDocumentIdTypeDocument { get; set; }
    public int DocDocumentLoanDocPriorityDocumentIdStrategyPriority { get; set; }
    /// <summary>
    /// Order is int? for priorities but int for states, so a priority without an order reads as
    /// null while a state without one reads as 0.
    /// </summary>
    public int? DocDocumentLoanDocPriorityDocumentOrder { get; set; }
    public string? DocDocumentLoanDocPriorityDocumentCmm { get; set; }
    public int DocDocumentLoanIdCurrency { get; set; }
    //gen_currency
    public string? DocDocumentLoanGenCurrencyCurrency { get; set; } = null;
    public string? DocDocumentLoanGenCurrencyCurrencyCode { get; set; }
    public double DocDocumentLoanGenCurrencyChange { get; set; }
    public string? DocDocumentLoanGenCurrencyAbbreviation { get; set; } = null;
    public string? DocDocumentLoanGenCurrencyCmm { get; set; }
    public int DocDocumentLoanIdStateTypeDocument { get; set; }
    //doc_state_type_document
    public string? DocDocumentLoanDocStateTypeDocumentStateTypeDocument { get; set; } = null;
    public string? DocDocumentLoanDocStateTypeDocumentStateTypeDocumentCode { get; set; }
    /// <summary>
    /// Each state setting is a separate bool, so any combination, such as EditDocument false with
    /// CanReturn true, can be represented; this class enforces no rule between them or the
    /// mandatory flags below.
    /// </summary>
    public bool DocDocumentLoanDocStateTypeDocumentAffectsIndicator { get; set; }
    public bool DocDocumentLoanDocStateTypeDocumentEditDocument { get; set; }
    public int DocDocumentLoanDocStateTypeDocumentOrder { get; set; }
    public bool DocDocumentLoanDocStateTypeDocumentCanReturn { get; set; }
    public bool DocDocumentLoanDocStateTypeDocumentAffectsInventory { get; set; }
    public int DocDocumentLoanDocStateTypeDocumentIdTypeDocument { get; set; }
    public string? DocDocumentLoanDocStateTypeDocumentDescription { get; set; }
    public bool DocDocumentLoanDocStateTypeDocumentObservationsMandatory { get; set; }
    public bool DocDocumentLoanDocStateTypeDocumentReasonMandatory { get; set; }
    public string? DocDocumentLoanDocStateTypeDocumentColor { get; set; } = null;
    public string? DocDocumentLoanDocStateTypeDocumentCmm { get; set; }
    /// <summary>
    /// The reason block below carries its own IdStateTypeDocument, which this class does not
    /// compare with DocDocumentLoanIdStateTypeDocument above.
    /// </summary>
    public int DocDocumentLoanIdReasonstate { get; set; }
    //doc_reasonstate
    public string? DocDocumentLoanDocReasonstateReasonstate { get; set; } = null;
    public string? DocDocumentLoanDocReasonstateReasonstateCode { get; set; }
    public int DocDocumentLoanDocReasonstateIdStateTypeDocument { get; set; }
    public string? DocDocumentLoanDocReasonstateCmm { get; set; }
    /// <summary>
    /// These are the planned amounts of the loan document, kept apart from its actual amounts near
    /// the top of the loan block.
    /// </summary>
    public double DocDocumentLoanSubtotalPlanned { get; set; }
    public double DocDocumentLoanDiscountPlanned { get; set; }
    public double DocDocumentLoanIvaPlanned { get; set; }
    public double DocDocumentLoanTotalPlanned { get; set; }
    public double DocDocumentLoanCostPlanned { get; set; }
    public int DocDocumentLoanIdUserAssigned { get; set; }
    //seg_userAssigned
    public string? DocDocumentLoanSegUserAssignedUser { get; set; } = null;
    public string? DocDocumentLoanSegUserAssignedUserCode { get; set; }
    public string? DocDocumentLoanSegUserAssignedEmail { get; set; } = null;
    public int? DocDocumentLoanSegUserAssignedAttemptsFailed { get; set; }
    public int? DocDocumentLoanSegUserAssignedNumberIncome { get; set; }
    public DateTime? DocDocumentLoanSegUserAssignedDateLastIncomeDh { get; set; }
    public DateTime? DocDocumentLoanSegUserAssignedDateTriedFailedDh { get; set; }
    /// <summary>
    /// Like the delivering user's password, this one is skipped by System.Text.Json when writing
    /// and when reading.
    /// </summary>
    [JsonIgnore]
    public string? DocDocumentLoanSegUserAssignedPassword { get; set; }
    public string? DocDocumentLoanSegUserAssignedName { get; set; }
    public string? DocDocumentLoanSegUserAssignedProfession { get; set; }
    public string? DocDocumentLoanSegUserAssignedAddress { get; set; }
    public string? DocDocumentLoanSegUserAssignedPhone { get; set; }
    public decimal? DocDocumentLoanSegUserAssignedCostHour { get; set; }
    public double? DocDocumentLoanSegUserAssignedPercentageCommission { get; set; }
    public bool? DocDocumentLoanSegUserAssignedAccessAlive { get; set; }
    public bool? DocDocumentLoanSegUserAssignedChangePassword { get; set; }
    public DateTime? DocDocumentLoanSegUserAssignedDateLastChangePasswordDh { get; set; }
    public bool DocDocumentLoanSegUserAssignedApplySurcharge { get; set; }
    public bool DocDocumentLoanSegUserAssignedSex { get; set; }
    public int DocDocumentLoanSegUserAssignedIdProfile { get; set; }
    public int DocDocumentLoanSegUserAssignedIdJobtitle { get; set; }
    public int DocDocumentLoanSegUserAssignedIdGroup { get; set; }
    public int DocDocumentLoanSegUserAssignedIdZone { get; set; }
    public string DocDocumentLoanSegUserAssignedIdentification { get; set; }
    public int DocDocumentLoanSegUserAssignedIdUser { get; set; }
    public bool DocDocumentLoanSegUserAssignedEnabled { get; set; }
    public string? DocDocumentLoanSegUserAssignedIdDevice { get; set; }
    public string? DocDocumentLoanSegUserAssignedCmm { get; set; }
    public int DocDocumentLoanIdUserInUse { get; set; }
    //seg_userInUse
    public string? DocDocumentLoanSegUserInUseUser { get; set; } = null;
    public string? DocDocumentLoanSegUserInUseUserCode { get; set; }
    public string? DocDocumentLoanSegUserInUseEmail { get; set; } = null;
    public int? DocDocumentLoanSegUserInUseAttemptsFailed { get; set; }
    public int? DocDocumentLoanSegUserInUseNumberIncome { get; set; }
    public DateTime? DocDocumentLoanSegUserInUseDateLastIncomeDh { get; set; }
    public DateTime? DocDocumentLoanSegUserInUseDateTriedFailedDh { get; set; }
    [JsonIgnore]
    public string? DocDocumentLoanSegUserInUsePassword { get; set; }
    public string? DocDocumentLoanSegUserInUseName { get; set; }
    public string? DocDocumentLoanSegUserInUseProfession { get; set; }
    public string? DocDocumentLoanSegUserInUseAddress { get; set; }
    public string? DocDocumentLoanSegUserInUsePhone { get; set; }
    public decimal? DocDocumentLoanSegUserInUseCostHour { get; set; }
    public double? DocDocumentLoanSegUserInUsePercentageCommission { get; set; }
    public bool? DocDocumentLoanSegUserInUseAccessAlive { get; set; }
    public bool? DocDocumentLoanSegUserInUseChangePassword { get; set; }
    public DateTime? DocDocumentLoanSegUserInUseDateLastChangePasswordDh { get; set; }
    public bool DocDocumentLoanSegUserInUseApplySurcharge { get; set; }
    public bool DocDocumentLoanSegUserInUseSex { get; set; }
    public int DocDocumentLoanSegUserInUseIdProfile { get; set; }
    public int DocDocumentLoanSegUserInUseIdJobtitle { get; set; }
    public int DocDocumentLoanSegUserInUseIdGroup { get; set; }
    public int DocDocumentLoanSegUserInUseIdZone { get; set; }
    public string DocDocumentLoanSegUserInUseIdentification { get; set; }
    public int DocDocumentLoanSegUserInUseIdUser { get; set; }
    public bool DocDocumentLoanSegUserInUseEnabled { get; set; }
    public string? DocDocumentLoanSegUserInUseIdDevice { get; set; }
    public string? DocDocumentLoanSegUserInUseCmm { get; set; }
    /// <summary>
    /// This Cmm carries the DocDocumentLoan prefix and is distinct from the unprefixed Cmm higher
    /// up.
    /// </summary>
    public string? DocDocumentLoanCmm { get; set; }
    /// <summary>
    /// The loan document's identifier closes the class; like the other explicit null initializers,
    /// it starts as null.
    /// </summary>
    public string? DocDocumentLoanIdentifier { get; set; } = null;
}
