/*
 * Three classes hold one expense document record at three widths, and none of them has any
 * behaviour. The base class keeps the record's own fields plus the id and code of each row it
 * points to. The wide class adds those rows' own columns, flattened under long prefixed names. The
 * full class keeps the record's columns under short, unprefixed names, with ids but no codes. The
 * classes do not inherit from one another, so data moves between them only by copying property by
 * property. Only the wide class uses a System.Text.Json attribute, which keeps its three password
 * properties out of JSON.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Narrow shape: each reference is kept as an int id next to one or two string columns of the
    /// row it names, such as a code, or a code plus an identification for users. The class has no
    /// password property, so no serializer can emit one from it. Every property here also exists in
    /// the wide class with the same name and type. A wide instance still cannot be used where this
    /// type is expected, because the two classes are unrelated.
    /// </summary>
    public class ViewDocDocumentExpenseBaseDTO
    {
        // Properties from DocDocumentExpense
        public int Id { get; set; }
        /// <summary>
        /// DateTime is a non-nullable struct, so an unset date reads as DateTime.MinValue rather
        /// than null, and it serializes as that value too.
        /// </summary>
        public DateTime DateDd { get; set; }
        /// <summary>
        /// Plain int with no range check, so zero and negative values are accepted as they are.
        /// </summary>
        public int Days { get; set; }
        /// <summary>
        /// Defaults to false when nothing assigns it, so false cannot tell an unset value apart
        /// from a real false.
        /// </summary>
        public bool Consigned { get; set; }
        /// <summary>
        /// Nothing in the class ties this id to the user code and identification beside it; a
        /// caller that changes one must change the others to keep them consistent.
        /// </summary>
        public int IdUserApplicant { get; set; }
        public string SegUserApplicantUserCode { get; set; }
        public string SegUserApplicantIdentification { get; set; }
        /// <summary>
        /// The record's own Cmm column. Referenced rows carry separate Cmm columns only in the wide
        /// class.
        /// </summary>
        public string Cmm { get; set; }
        public string DocDocumentExpenseDocumentCode { get; set; }
        public int DocDocumentExpenseDocumentNumber { get; set; }
        /// <summary>
        /// The money fields are doubles, so decimal fractions are stored as binary approximations.
        /// Nothing here computes Total from Subtotal, Discount and Iva, so a caller comparing them
        /// must allow for rounding.
        /// </summary>
        public double DocDocumentExpenseSubtotal { get; set; }
        public double DocDocumentExpenseDiscount { get; set; }
        public double DocDocumentExpenseIva { get; set; }
        public double DocDocumentExpenseTotal { get; set; }
        public double DocDocumentExpenseCost { get; set; }
        /// <summary>
        /// Stored as a plain value next to Cost; the class does not derive it from any other field.
        /// </summary>
        public double DocDocumentExpenseCosteffectiveness { get; set; }
        public double DocDocumentExpenseTrm { get; set; }
        /// <summary>
        /// None of these four dates is nullable, so a date that does not apply still has to hold
        /// some value and defaults to DateTime.MinValue.
        /// </summary>
        public DateTime DocDocumentExpenseDateDh { get; set; }
        public DateTime DocDocumentExpenseDateSuggestedDh { get; set; }
        public DateTime DocDocumentExpenseDateClosingDd { get; set; }
        public DateTime DocDocumentExpenseDateLimitDh { get; set; }
        /// <summary>
        /// From here on each reference follows the same pattern: an int id, then the code or codes
        /// of the row it names, with the code stored as a copy rather than looked up.
        /// </summary>
        public int DocDocumentExpenseIdSubtypeDocument { get; set; }
        public string DocDocumentExpenseDocSubtypeDocumentSubtypeDocumentCode { get; set; }
        /// <summary>
        /// Client and supplier references use separate ids and separate code copies, even though
        /// both point at the same kind of third-party row.
        /// </summary>
        public int DocDocumentExpenseIdThirdClient { get; set; }
        public string DocDocumentExpenseTerThirdClientThirdCode { get; set; }
        /// <summary>
        /// Id of the parent document, followed by that document's code and number. As an int it
        /// reads 0 when unset, because there is no null to mark an absent parent.
        /// </summary>
        public int DocDocumentExpenseIdDocument { get; set; }
        public string DocDocumentExpenseDocDocumentParentDocumentCode { get; set; }
        public int DocDocumentExpenseDocDocumentParentDocumentNumber { get; set; }
        public int DocDocumentExpenseIdThirdSupplier { get; set; }
        public string DocDocumentExpenseTerThirdSupplierThirdCode { get; set; }
        public int DocDocumentExpenseIdPriorityDocument { get; set; }
        public string DocDocumentExpenseDocPriorityDocumentPriorityDocumentCode { get; set; }
        public int DocDocumentExpenseIdCurrency { get; set; }
        public string DocDocumentExpenseGenCurrencyCurrencyCode { get; set; }
        /// <summary>
        /// State id and state code are stored side by side, so changing the state through the id
        /// alone leaves the code stale.
        /// </summary>
        public int DocDocumentExpenseIdStateTypeDocument { get; set; }
        public string DocDocumentExpenseDocStateTypeDocumentStateTypeDocumentCode { get; set; }
        public int DocDocumentExpenseIdReasonstate { get; set; }
        public string DocDocumentExpenseDocReasonstateReasonstateCode { get; set; }
        /// <summary>
        /// Assigned user and in-use user each carry an id, a user code and an identification, in
        /// the same layout as the applicant fields above.
        /// </summary>
        public int DocDocumentExpenseIdUserAssigned { get; set; }
        public string DocDocumentExpenseSegUserAssignedUserCode { get; set; }
        public string DocDocumentExpenseSegUserAssignedIdentification { get; set; }
        public int DocDocumentExpenseIdUserInUse { get; set; }
        public string DocDocumentExpenseSegUserInUseUserCode { get; set; }
        public string DocDocumentExpenseSegUserInUseIdentification { get; set; }

        // Additional properties
        public string DocumentExpense { get; set; } = null;
        /// <summary>
        /// Setting these to null matches the default for a string, so every additional property
        /// starts empty until a caller fills it in.
        /// </summary>
        public string Concept { get; set; } = null;
        public string SegUserApplicantUser { get; set; } = null;
        public string DocDocumentExpensePrefix { get; set; } = null;
        /// <summary>
        /// Descriptive text for the subtype reference; the id and code for the same row sit in the
        /// first group.
        /// </summary>
        public string DocDocumentExpenseDocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string DocDocumentExpenseDocSubtypeDocumentPrefix { get; set; } = null;
        public string DocDocumentExpenseTerThirdClientThird { get; set; } = null;
        public string DocDocumentExpenseTerThirdClientThirdNit { get; set; } = null;
        public string DocDocumentExpenseDocDocumentParentDocument { get; set; } = null;
        public string DocDocumentExpenseDocDocumentParentPrefix { get; set; } = null;
        /// <summary>
        /// Parent identifier is kept apart from the parent code and number; the class does not
        /// build it from them.
        /// </summary>
        public string DocDocumentExpenseDocDocumentParentIdentifier { get; set; } = null;
        public string DocDocumentExpenseTerThirdSupplierThird { get; set; } = null;
        public string DocDocumentExpenseTerThirdSupplierThirdNit { get; set; } = null;
        public string DocDocumentExpenseDocPriorityDocumentPriorityDocument { get; set; } = null;
        public string DocDocumentExpenseGenCurrencyCurrency { get; set; } = null;
        public string DocDocumentExpenseDocStateTypeDocumentStateTypeDocument { get; set; } = null;
        public string DocDocumentExpenseDocReasonstateReasonstate { get; set; } = null;
        public string DocDocumentExpenseSegUserAssignedUser { get; set; } = null;
        public string DocDocumentExpenseSegUserInUseUser { get; set; } = null;
        /// <summary>
        /// The record's own identifier, likewise stored as given and not derived from the prefix,
        /// code or number.
        /// </summary>
        public string DocDocumentExpenseIdentifier { get; set; } = null;
    }

    /// <summary>
    /// Wide shape: every reference also carries the referenced row's own columns, renamed by
    /// prefixing the path to that row. It adds planned amounts and extra text fields that the base
    /// class lacks. There are three full user blocks, for the applicant, the assigned user and the
    /// in-use user, and each has its own password property hidden from System.Text.Json.
    /// </summary>
    public class ViewDocDocumentExpenseDTO
    {
        // Properties from DocDocumentExpense
        public int Id { get; set; }
        public DateTime DateDd { get; set; }
        public int Days { get; set; }
        public bool Consigned { get; set; }
        public int IdUserApplicant { get; set; }
        public string SegUserApplicantUserCode { get; set; }
        /// <summary>
        /// Nullable user fields can hold null when no value exists, and System.Text.Json writes
        /// them as null. The non-nullable ones further down fall back to 0 or false instead.
        /// </summary>
        public int? SegUserApplicantAttemptsFailed { get; set; }
        public int? SegUserApplicantNumberIncome { get; set; }
        public DateTime? SegUserApplicantDateLastIncomeDh { get; set; }
        public DateTime? SegUserApplicantDateTriedFailedDh { get; set; }
        /// <summary>
        /// This attribute is the System.Text.Json one, so that serializer neither writes nor reads
        /// the property, while serializers that do not honour it are unaffected. The value stays
        /// readable from code.
        /// </summary>
        [JsonIgnore]
        public string SegUserApplicantPassword { get; set; }
        public string SegUserApplicantName { get; set; }
        public string SegUserApplicantProfession { get; set; }
        public string SegUserApplicantAddress { get; set; }
        public string SegUserApplicantPhone { get; set; }
        /// <summary>
        /// Hourly cost is decimal but the commission percentage is double; arithmetic that mixes
        /// them needs an explicit cast, because C# has no implicit conversion between the two.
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
        /// <summary>
        /// A second user id inside the applicant block, separate from IdUserApplicant; nothing here
        /// checks that the two agree.
        /// </summary>
        public int SegUserApplicantIdUser { get; set; }
        public bool SegUserApplicantEnabled { get; set; }
        public string SegUserApplicantIdDevice { get; set; }
        /// <summary>
        /// The applicant row's Cmm, distinct from the document's Cmm on the next line and from
        /// DocDocumentExpenseCmm near the end of the class.
        /// </summary>
        public string SegUserApplicantCmm { get; set; }
        public string Cmm { get; set; }
        public string DocDocumentExpenseDocumentCode { get; set; }
        public int DocDocumentExpenseDocumentNumber { get; set; }
        public double DocDocumentExpenseSubtotal { get; set; }
        public double DocDocumentExpenseDiscount { get; set; }
        public double DocDocumentExpenseIva { get; set; }
        public double DocDocumentExpenseTotal { get; set; }
        public double DocDocumentExpenseCost { get; set; }
        public double DocDocumentExpenseCosteffectiveness { get; set; }
        public double DocDocumentExpenseTrm { get; set; }
        public DateTime DocDocumentExpenseDateDh { get; set; }
        public DateTime DocDocumentExpenseDateSuggestedDh { get; set; }
        public DateTime DocDocumentExpenseDateClosingDd { get; set; }
        public DateTime DocDocumentExpenseDateLimitDh { get; set; }
        public int DocDocumentExpenseIdSubtypeDocument { get; set; }
        public string DocDocumentExpenseDocSubtypeDocumentSubtypeDocumentCode { get; set; }
        /// <summary>
        /// Subtype columns: most settings below are bools, but several are ints, which can hold
        /// more than two values.
        /// </summary>
        public int DocDocumentExpenseDocSubtypeDocumentConsecutive { get; set; }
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
        /// These three members are ints, not bools, so values beyond 0 and 1 pass through
        /// unchecked.
        /// </summary>
        public int DocDocumentExpenseDocSubtypeDocumentTypePayment { get; set; }
        public int DocDocumentExpenseDocSubtypeDocumentShowPendingDocument { get; set; }
        public bool DocDocumentExpenseDocSubtypeDocumentAmountAssistant { get; set; }
        public bool DocDocumentExpenseDocSubtypeDocumentShowValuesExecuted { get; set; }
        public int DocDocumentExpenseDocSubtypeDocumentFilesAttachmentsApp { get; set; }
        public string DocDocumentExpenseDocSubtypeDocumentCmm { get; set; }
        public int DocDocumentExpenseIdThirdClient { get; set; }
        public string DocDocumentExpenseTerThirdClientThirdCode { get; set; }
        /// <summary>
        /// The client block and the supplier block have the same column set, so a change to one
        /// usually has to be mirrored in the other.
        /// </summary>
        public string DocDocumentExpenseTerThirdClientAddress { get; set; }
        public string DocDocumentExpenseTerThirdClientContact { get; set; }
        public string DocDocumentExpenseTerThirdClientFax { get; set; }
        public string DocDocumentExpenseTerThirdClientEmail { get; set; }
        public string DocDocumentExpenseTerThirdClientWebsite { get; set; }
        public string DocDocumentExpenseTerThirdClientRepresentative { get; set; }
        public string DocDocumentExpenseTerThirdClientGrades { get; set; }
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
        /// Only these two third-party columns are nullable, so they alone can carry null for a
        /// missing value.
        /// </summary>
        public int? DocDocumentExpenseTerThirdClientIdShapePay { get; set; }
        public int? DocDocumentExpenseTerThirdClientTimeDelivery { get; set; }
        public string DocDocumentExpenseTerThirdClientCmm { get; set; }
        public int DocDocumentExpenseIdDocument { get; set; }
        public string DocDocumentExpenseDocDocumentParentDocumentCode { get; set; }
        public int DocDocumentExpenseDocDocumentParentDocumentNumber { get; set; }
        /// <summary>
        /// Parent document block: it repeats the expense's own money, date and id columns, but for
        /// the parent row.
        /// </summary>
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
        /// <summary>
        /// The parent's own parent appears only as this id; the flattening goes one level deep, so
        /// no grandparent columns exist.
        /// </summary>
        public int DocDocumentExpenseDocDocumentParentIdDocument { get; set; }
        public int DocDocumentExpenseDocDocumentParentIdThirdSupplier { get; set; }
        public int DocDocumentExpenseDocDocumentParentIdPriorityDocument { get; set; }
        public int DocDocumentExpenseDocDocumentParentIdCurrency { get; set; }
        public int DocDocumentExpenseDocDocumentParentIdStateTypeDocument { get; set; }
        public int DocDocumentExpenseDocDocumentParentIdReasonstate { get; set; }
        /// <summary>
        /// The parent's planned amounts, stored beside its actual amounts with no arithmetic
        /// linking them.
        /// </summary>
        public double DocDocumentExpenseDocDocumentParentSubtotalPlanned { get; set; }
        public double DocDocumentExpenseDocDocumentParentDiscountPlanned { get; set; }
        public double DocDocumentExpenseDocDocumentParentIvaPlanned { get; set; }
        public double DocDocumentExpenseDocDocumentParentTotalPlanned { get; set; }
        public double DocDocumentExpenseDocDocumentParentCostPlanned { get; set; }
        public int DocDocumentExpenseDocDocumentParentIdUserAssigned { get; set; }
        public int DocDocumentExpenseDocDocumentParentIdUserInUse { get; set; }
        public string DocDocumentExpenseDocDocumentParentCmm { get; set; }
        public int DocDocumentExpenseIdThirdSupplier { get; set; }
        public string DocDocumentExpenseTerThirdSupplierThirdCode { get; set; }
        public string DocDocumentExpenseTerThirdSupplierAddress { get; set; }
        public string DocDocumentExpenseTerThirdSupplierContact { get; set; }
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
        public int DocDocumentExpenseIdPriorityDocument { get; set; }
        public string DocDocumentExpenseDocPriorityDocumentPriorityDocumentCode { get; set; }
        /// <summary>
        /// Priority row columns: only its order is nullable, while the response time and ids
        /// default to 0 when unset.
        /// </summary>
        public int DocDocumentExpenseDocPriorityDocumentTimeResponse { get; set; }
        public int DocDocumentExpenseDocPriorityDocumentIdTypeDocument { get; set; }
        public int DocDocumentExpenseDocPriorityDocumentIdStrategyPriority { get; set; }
        public int? DocDocumentExpenseDocPriorityDocumentOrder { get; set; }
        public string DocDocumentExpenseDocPriorityDocumentCmm { get; set; }
        public int DocDocumentExpenseIdCurrency { get; set; }
        public string DocDocumentExpenseGenCurrencyCurrencyCode { get; set; }
        /// <summary>
        /// Currency change value as a double, kept next to the document's own Trm. The class
        /// relates the two in no way.
        /// </summary>
        public double DocDocumentExpenseGenCurrencyChange { get; set; }
        public string DocDocumentExpenseGenCurrencyCmm { get; set; }
        public int DocDocumentExpenseIdStateTypeDocument { get; set; }
        public string DocDocumentExpenseDocStateTypeDocumentStateTypeDocumentCode { get; set; }
        /// <summary>
        /// State type columns, mostly bool switches, plus an int order and a description.
        /// </summary>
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
        public int DocDocumentExpenseIdReasonstate { get; set; }
        public string DocDocumentExpenseDocReasonstateReasonstateCode { get; set; }
        /// <summary>
        /// The reason's own state type id can differ from DocDocumentExpenseIdStateTypeDocument
        /// above, because nothing cross-checks them.
        /// </summary>
        public int DocDocumentExpenseDocReasonstateIdStateTypeDocument { get; set; }
        public string DocDocumentExpenseDocReasonstateCmm { get; set; }
        /// <summary>
        /// The expense's planned amounts, which exist in the wide and full classes but not in the
        /// base class.
        /// </summary>
        public double DocDocumentExpenseSubtotalPlanned { get; set; }
        public double DocDocumentExpenseDiscountPlanned { get; set; }
        public double DocDocumentExpenseIvaPlanned { get; set; }
        public double DocDocumentExpenseTotalPlanned { get; set; }
        public double DocDocumentExpenseCostPlanned { get; set; }
        /// <summary>
        /// Assigned user block: the same column list as the applicant block, under a different
        /// prefix.
        /// </summary>
        public int DocDocumentExpenseIdUserAssigned { get; set; }
        public string DocDocumentExpenseSegUserAssignedUserCode { get; set; }
        public int? DocDocumentExpenseSegUserAssignedAttemptsFailed { get; set; }
        public int? DocDocumentExpenseSegUserAssignedNumberIncome { get; set; }
        public DateTime? DocDocumentExpenseSegUserAssignedDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentExpenseSegUserAssignedDateTriedFailedDh { get; set; }
        /// <summary>
        /// Same System.Text.Json exclusion as the applicant password, applied to the assigned user.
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
        /// In-use user block: a third copy of the user column list.
        /// </summary>
        public int DocDocumentExpenseIdUserInUse { get; set; }
        public string DocDocumentExpenseSegUserInUseUserCode { get; set; }
        public int? DocDocumentExpenseSegUserInUseAttemptsFailed { get; set; }
        public int? DocDocumentExpenseSegUserInUseNumberIncome { get; set; }
        public DateTime? DocDocumentExpenseSegUserInUseDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentExpenseSegUserInUseDateTriedFailedDh { get; set; }
        /// <summary>
        /// Same System.Text.Json exclusion as the other two passwords, applied to the in-use user.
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
        /// A second document-level Cmm besides Cmm above; both exist side by side and neither is
        /// derived from the other.
        /// </summary>
        public string DocDocumentExpenseCmm { get; set; }

        // Additional properties
        public string DocumentExpense { get; set; } = null;
        /// <summary>
        /// Besides the base class's additional fields, this group adds emails for the three users,
        /// phones and short names for client and supplier, a currency abbreviation and a state
        /// colour.
        /// </summary>
        public string Concept { get; set; } = null;
        public string SegUserApplicantUser { get; set; } = null;
        public string SegUserApplicantEmail { get; set; } = null;
        public string DocDocumentExpensePrefix { get; set; } = null;
        public string DocDocumentExpenseDocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string DocDocumentExpenseDocSubtypeDocumentPrefix { get; set; } = null;
        public string DocDocumentExpenseTerThirdClientThird { get; set; } = null;
        public string DocDocumentExpenseTerThirdClientThirdNit { get; set; } = null;
        public string DocDocumentExpenseTerThirdClientPhone { get; set; } = null;
        public string DocDocumentExpenseTerThirdClientThirdNameShort { get; set; } = null;
        public string DocDocumentExpenseDocDocumentParentDocument { get; set; } = null;
        public string DocDocumentExpenseDocDocumentParentPrefix { get; set; } = null;
        public string DocDocumentExpenseDocDocumentParentIdentifier { get; set; } = null;
        public string DocDocumentExpenseTerThirdSupplierThird { get; set; } = null;
        public string DocDocumentExpenseTerThirdSupplierThirdNit { get; set; } = null;
        public string DocDocumentExpenseTerThirdSupplierPhone { get; set; } = null;
        public string DocDocumentExpenseTerThirdSupplierThirdNameShort { get; set; } = null;
        public string DocDocumentExpenseDocPriorityDocumentPriorityDocument { get; set; } = null;
        public string DocDocumentExpenseGenCurrencyCurrency { get; set; } = null;
        public string DocDocumentExpenseGenCurrencyAbbreviation { get; set; } = null;
        public string DocDocumentExpenseDocStateTypeDocumentStateTypeDocument { get; set; } = null;
        /// <summary>
        /// State colour is a plain string, and the class checks none of its format.
        /// </summary>
        public string DocDocumentExpenseDocStateTypeDocumentColor { get; set; } = null;
        public string DocDocumentExpenseDocReasonstateReasonstate { get; set; } = null;
        public string DocDocumentExpenseSegUserAssignedUser { get; set; } = null;
        public string DocDocumentExpenseSegUserAssignedEmail { get; set; } = null;
        public string DocDocumentExpenseSegUserInUseUser { get; set; } = null;
        public string DocDocumentExpenseSegUserInUseEmail { get; set; } = null;
        /// <summary>
        /// Same identifier field as in the base class, with the same name, type and null default.
        /// </summary>
        public string DocDocumentExpenseIdentifier { get; set; } = null;
    }

    /// <summary>
    /// Compact shape: the record's own columns under unprefixed names, references only as int ids,
    /// and the planned amounts included. Only eight member names match the base class: Id, DateDd,
    /// Days, Consigned, IdUserApplicant, Cmm, DocumentExpense and Concept. A copy that pairs
    /// members by identical name would carry nothing else, so DocumentCode and Subtotal, for
    /// example, have to be mapped by hand.
    /// </summary>
    public class ViewDocDocumentExpenseFullDTO
    {
        public int Id { get; set; }
        public DateTime DateDd { get; set; }
        public int Days { get; set; }
        public bool Consigned { get; set; }
        public int IdUserApplicant { get; set; }
        /// <summary>
        /// There is only one Cmm here, while the wide class holds both Cmm and
        /// DocDocumentExpenseCmm.
        /// </summary>
        public string Cmm { get; set; }
        public string DocumentCode { get; set; }
        public int DocumentNumber { get; set; }
        /// <summary>
        /// The amounts are doubles with no computed relation, as in the other classes.
        /// </summary>
        public double Subtotal { get; set; }
        public double Discount { get; set; }
        public double Iva { get; set; }
        public double Total { get; set; }
        public double Cost { get; set; }
        public double Costeffectiveness { get; set; }
        public double Trm { get; set; }
        /// <summary>
        /// These dates are non-nullable, so any unset one reads as DateTime.MinValue.
        /// </summary>
        public DateTime DateDh { get; set; }
        public DateTime DateSuggestedDh { get; set; }
        public DateTime DateClosingDd { get; set; }
        public DateTime DateLimitDh { get; set; }
        /// <summary>
        /// Every reference is a non-nullable int id, so an absent reference shows up as 0. No codes
        /// or names travel with these ids.
        /// </summary>
        public int IdSubtypeDocument { get; set; }
        public int IdThirdClient { get; set; }
        public int IdDocument { get; set; }
        public int IdThirdSupplier { get; set; }
        public int IdPriorityDocument { get; set; }
        public int IdCurrency { get; set; }
        public int IdStateTypeDocument { get; set; }
        public int IdReasonstate { get; set; }
        /// <summary>
        /// Planned amounts sit beside the actual ones, with nothing linking the two sets.
        /// </summary>
        public double SubtotalPlanned { get; set; }
        public double DiscountPlanned { get; set; }
        public double IvaPlanned { get; set; }
        public double TotalPlanned { get; set; }
        public double CostPlanned { get; set; }
        public int IdUserAssigned { get; set; }
        public int IdUserInUse { get; set; }
        /// <summary>
        /// These four strings start as null, and Prefix and Identifier have no prefixed counterpart
        /// anywhere in this class.
        /// </summary>
        public string DocumentExpense { get; set; } = null;
        public string Concept { get; set; } = null;
        public string Prefix { get; set; } = null;
        public string Identifier { get; set; } = null;
    }
}
