/*
 * Holds one transfer record as a flat set of public read-write properties with no behaviour. It
 * has the transfer's own columns plus, under name prefixes, columns of its origin and destination
 * storages, subtype, client and supplier thirds, parent document, priority, currency, state,
 * reason and two users. Nothing is computed or validated, so each value is whatever the filling
 * code wrote, and every property holds its type's default until set. The only rule the class
 * itself imposes is System.Text.Json's JsonIgnore on the two password properties, imported by this
 * using directive. By default every other public property goes through that serializer in both
 * directions.
 */
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    ///<summary>
    ///Clase DTO que representa la Vista para transferencia de documentos
    /// </summary>
    public class ViewDocDocumentTransferDTO
    {
        /// <summary>
        /// Key of the transfer record itself. As a non-nullable int it reads 0 when nothing set it,
        /// so a 0 cannot be told apart from an unfilled object.
        /// </summary>
        public int Id { set; get; }
        /// <summary>
        /// Origin storage key, followed by that storage's own columns through GenStorageOriginCmm.
        /// Nothing in the class links this key to those columns, so keeping them in step is up to
        /// whoever fills the object.
        /// </summary>
        public int IdStorageOrigin { set; get; }
        public string GenStorageOriginStorageCode { set; get; }
        public bool GenStorageOriginDispatchmentsInRed { set; get; }
        public bool GenStorageOriginUsesLocalization { set; get; }
        /// <summary>
        /// Nullable, unlike the keys around it. Null means no branch value was given, while the
        /// plain int keys cannot express absence and read 0.
        /// </summary>
        public int? GenStorageOriginIdBranch { set; get; }
        public string GenStorageOriginCmm { set; get; }
        /// <summary>
        /// The destination storage block mirrors the origin block property for property, with the
        /// same types and the same nullable branch key.
        /// </summary>
        public int IdStorageDestination { set; get; }
        public string GenStorageDestinationStorageCode { set; get; }
        public bool GenStorageDestinationDispatchmentsInRed { set; get; }
        public bool GenStorageDestinationUsesLocalization { set; get; }
        public int? GenStorageDestinationIdBranch { set; get; }
        public string GenStorageDestinationCmm { set; get; }
        /// <summary>
        /// Top-level Cmm of the record, separate from DocDocumentTransferCmm and from the prefixed
        /// Cmm properties, each of which belongs to its own group.
        /// </summary>
        public string Cmm { set; get; }
        /// <summary>
        /// From here the DocDocumentTransfer prefix marks the transfer document's own columns.
        /// Longer prefixes such as DocDocumentTransferTerThirdClient mark columns of a record that
        /// document holds a key to.
        /// </summary>
        public string DocDocumentTransferDocumentCode { set; get; }
        public int DocDocumentTransferDocumentNumber { set; get; }
        /// <summary>
        /// Amounts in this class are double, so arithmetic on them carries binary rounding: for
        /// example 0.1 + 0.2 gives 0.30000000000000004, and an equality test between such totals
        /// may not match exactly.
        /// </summary>
        public double DocDocumentTransferSubtotal { set; get; }
        public double DocDocumentTransferDiscount { set; get; }
        public double DocDocumentTransferIva { set; get; }
        public double DocDocumentTransferTotal { set; get; }
        public double DocDocumentTransferCost { set; get; }
        public double DocDocumentTransferCosteffectiveness { set; get; }
        public double DocDocumentTransferTrm { set; get; }
        /// <summary>
        /// The four document dates are non-nullable DateTime, so an unset date reads
        /// DateTime.MinValue rather than null. JSON that lacks the field leaves that value in
        /// place.
        /// </summary>
        public System.DateTime DocDocumentTransferDateDh { set; get; }
        public System.DateTime DocDocumentTransferDateSuggestedDh { set; get; }
        public System.DateTime DocDocumentTransferDateClosingDd { set; get; }
        public System.DateTime DocDocumentTransferDateLimitDh { set; get; }
        /// <summary>
        /// Subtype key, followed by that subtype's flags and settings up to
        /// DocDocumentTransferDocSubtypeDocumentCmm. Its bools read false and its ints 0 when not
        /// set.
        /// </summary>
        public int DocDocumentTransferIdSubtypeDocument { set; get; }
        public string DocDocumentTransferDocSubtypeDocumentSubtypeDocumentCode { set; get; }
        public int DocDocumentTransferDocSubtypeDocumentConsecutive { set; get; }
        public int DocDocumentTransferDocSubtypeDocumentIdTypeDocument { set; get; }
        public bool DocDocumentTransferDocSubtypeDocumentSchedulePlanned { set; get; }
        public bool DocDocumentTransferDocSubtypeDocumentAddApplicant { set; get; }
        public bool DocDocumentTransferDocSubtypeDocumentSeeCenterCost { set; get; }
        public bool DocDocumentTransferDocSubtypeDocumentSeeIncoterm { set; get; }
        public bool DocDocumentTransferDocSubtypeDocumentValUrgent { set; get; }
        public bool DocDocumentTransferDocSubtypeDocumentBlockDispatch { set; get; }
        public bool DocDocumentTransferDocSubtypeDocumentCloseReq { set; get; }
        public bool DocDocumentTransferDocSubtypeDocumentExecuteReturn { set; get; }
        public int DocDocumentTransferDocSubtypeDocumentTypePayment { set; get; }
        public int DocDocumentTransferDocSubtypeDocumentShowPendingDocument { set; get; }
        public bool DocDocumentTransferDocSubtypeDocumentAmountAssistant { set; get; }
        public bool DocDocumentTransferDocSubtypeDocumentShowValuesExecuted { set; get; }
        public int DocDocumentTransferDocSubtypeDocumentFilesAttachmentsApp { set; get; }
        public string DocDocumentTransferDocSubtypeDocumentCmm { set; get; }
        /// <summary>
        /// Client third block. Its IsClient, IsSupplier, IsConveyor, IsMaker and IsCompanyOwn flags
        /// are independent bools, so any combination can be stored, including all true or all
        /// false.
        /// </summary>
        public int DocDocumentTransferIdThirdClient { set; get; }
        public string DocDocumentTransferTerThirdClientThirdCode { set; get; }
        public string DocDocumentTransferTerThirdClientAddress { set; get; }
        public string DocDocumentTransferTerThirdClientContact { set; get; }
        public string DocDocumentTransferTerThirdClientFax { set; get; }
        public string DocDocumentTransferTerThirdClientEmail { set; get; }
        public string DocDocumentTransferTerThirdClientWebsite { set; get; }
        public string DocDocumentTransferTerThirdClientRepresentative { set; get; }
        public string DocDocumentTransferTerThirdClientGrades { set; get; }
        public bool DocDocumentTransferTerThirdClientIsClient { set; get; }
        public bool DocDocumentTransferTerThirdClientIsSupplier { set; get; }
        public bool DocDocumentTransferTerThirdClientIsConveyor { set; get; }
        public bool DocDocumentTransferTerThirdClientIsMaker { set; get; }
        public bool DocDocumentTransferTerThirdClientIsCompanyOwn { set; get; }
        public string DocDocumentTransferTerThirdClientClassification { set; get; }
        public int DocDocumentTransferTerThirdClientIdZone { set; get; }
        public int DocDocumentTransferTerThirdClientIdStateThird { set; get; }
        public int DocDocumentTransferTerThirdClientIdNatureThird { set; get; }
        public bool DocDocumentTransferTerThirdClientIsProspect { set; get; }
        /// <summary>
        /// The two nullable ints near the end of each third block can hold null, while IdZone,
        /// IdStateThird and IdNatureThird cannot and read 0 when absent.
        /// </summary>
        public int? DocDocumentTransferTerThirdClientIdShapePay { set; get; }
        public int? DocDocumentTransferTerThirdClientTimeDelivery { set; get; }
        public string DocDocumentTransferTerThirdClientCmm { set; get; }
        /// <summary>
        /// Key of the parent document, followed by that document's columns. The parent's own third,
        /// priority, currency, state and user references appear only as int keys, with no
        /// descriptive columns for them.
        /// </summary>
        public int DocDocumentTransferIdDocument { set; get; }
        public string DocDocumentTransferDocDocumentParentDocumentCode { set; get; }
        public int DocDocumentTransferDocDocumentParentDocumentNumber { set; get; }
        public double DocDocumentTransferDocDocumentParentSubtotal { set; get; }
        public double DocDocumentTransferDocDocumentParentDiscount { set; get; }
        public double DocDocumentTransferDocDocumentParentIva { set; get; }
        public double DocDocumentTransferDocDocumentParentTotal { set; get; }
        public double DocDocumentTransferDocDocumentParentCost { set; get; }
        public double DocDocumentTransferDocDocumentParentCosteffectiveness { set; get; }
        public double DocDocumentTransferDocDocumentParentTrm { set; get; }
        public System.DateTime DocDocumentTransferDocDocumentParentDateDh { set; get; }
        public System.DateTime DocDocumentTransferDocDocumentParentDateSuggestedDh { set; get; }
        public System.DateTime DocDocumentTransferDocDocumentParentDateClosingDd { set; get; }
        public System.DateTime DocDocumentTransferDocDocumentParentDateLimitDh { set; get; }
        public int DocDocumentTransferDocDocumentParentIdSubtypeDocument { set; get; }
        public int DocDocumentTransferDocDocumentParentIdThirdClient { set; get; }
        public int DocDocumentTransferDocDocumentParentIdDocument { set; get; }
        public int DocDocumentTransferDocDocumentParentIdThirdSupplier { set; get; }
        public int DocDocumentTransferDocDocumentParentIdPriorityDocument { set; get; }
        public int DocDocumentTransferDocDocumentParentIdCurrency { set; get; }
        public int DocDocumentTransferDocDocumentParentIdStateTypeDocument { set; get; }
        public int DocDocumentTransferDocDocumentParentIdReasonstate { set; get; }
        /// <summary>
        /// Planned amounts of the parent document, parallel to its Subtotal, Discount, Iva, Total
        /// and Cost above. Nothing here relates the two sets of values.
        /// </summary>
        public double DocDocumentTransferDocDocumentParentSubtotalPlanned { set; get; }
        public double DocDocumentTransferDocDocumentParentDiscountPlanned { set; get; }
        public double DocDocumentTransferDocDocumentParentIvaPlanned { set; get; }
        public double DocDocumentTransferDocDocumentParentTotalPlanned { set; get; }
        public double DocDocumentTransferDocDocumentParentCostPlanned { set; get; }
        public int DocDocumentTransferDocDocumentParentIdUserAssigned { set; get; }
        public int DocDocumentTransferDocDocumentParentIdUserInUse { set; get; }
        public string DocDocumentTransferDocDocumentParentCmm { set; get; }
        /// <summary>
        /// Supplier third block, shaped exactly like the client third block above, including the
        /// two nullable ints near its end.
        /// </summary>
        public int DocDocumentTransferIdThirdSupplier { set; get; }
        public string DocDocumentTransferTerThirdSupplierThirdCode { set; get; }
        public string DocDocumentTransferTerThirdSupplierAddress { set; get; }
        public string DocDocumentTransferTerThirdSupplierContact { set; get; }
        public string DocDocumentTransferTerThirdSupplierFax { set; get; }
        public string DocDocumentTransferTerThirdSupplierEmail { set; get; }
        public string DocDocumentTransferTerThirdSupplierWebsite { set; get; }
        public string DocDocumentTransferTerThirdSupplierRepresentative { set; get; }
        public string DocDocumentTransferTerThirdSupplierGrades { set; get; }
        public bool DocDocumentTransferTerThirdSupplierIsClient { set; get; }
        public bool DocDocumentTransferTerThirdSupplierIsSupplier { set; get; }
        public bool DocDocumentTransferTerThirdSupplierIsConveyor { set; get; }
        public bool DocDocumentTransferTerThirdSupplierIsMaker { set; get; }
        public bool DocDocumentTransferTerThirdSupplierIsCompanyOwn { set; get; }
        public string DocDocumentTransferTerThirdSupplierClassification { set; get; }
        public int DocDocumentTransferTerThirdSupplierIdZone { set; get; }
        public int DocDocumentTransferTerThirdSupplierIdStateThird { set; get; }
        public int DocDocumentTransferTerThirdSupplierIdNatureThird { set; get; }
        public bool DocDocumentTransferTerThirdSupplierIsProspect { set; get; }
        public int? DocDocumentTransferTerThirdSupplierIdShapePay { set; get; }
        public int? DocDocumentTransferTerThirdSupplierTimeDelivery { set; get; }
        public string DocDocumentTransferTerThirdSupplierCmm { set; get; }
        /// <summary>
        /// Priority block. Unlike the other priority ints, Order is nullable, so null and 0 are
        /// distinct values here.
        /// </summary>
        public int DocDocumentTransferIdPriorityDocument { set; get; }
        public string DocDocumentTransferDocPriorityDocumentPriorityDocumentCode { set; get; }
        public int DocDocumentTransferDocPriorityDocumentTimeResponse { set; get; }
        public int DocDocumentTransferDocPriorityDocumentIdTypeDocument { set; get; }
        public int DocDocumentTransferDocPriorityDocumentIdStrategyPriority { set; get; }
        public int? DocDocumentTransferDocPriorityDocumentOrder { set; get; }
        public string DocDocumentTransferDocPriorityDocumentCmm { set; get; }
        /// <summary>
        /// Currency block. GenCurrencyChange is a double held alongside the transfer's own
        /// DocDocumentTransferTrm, and nothing in this class keeps the two in agreement.
        /// </summary>
        public int DocDocumentTransferIdCurrency { set; get; }
        public string DocDocumentTransferGenCurrencyCurrencyCode { set; get; }
        public double DocDocumentTransferGenCurrencyChange { set; get; }
        public string DocDocumentTransferGenCurrencyCmm { set; get; }
        /// <summary>
        /// State-type block, with several bools and an int order for the document's state. The
        /// class only carries these values and acts on none of them.
        /// </summary>
        public int DocDocumentTransferIdStateTypeDocument { set; get; }
        public string DocDocumentTransferDocStateTypeDocumentStateTypeDocumentCode { set; get; }
        public bool DocDocumentTransferDocStateTypeDocumentAffectsIndicator { set; get; }
        public bool DocDocumentTransferDocStateTypeDocumentEditDocument { set; get; }
        public int DocDocumentTransferDocStateTypeDocumentOrder { set; get; }
        public bool DocDocumentTransferDocStateTypeDocumentCanReturn { set; get; }
        public bool DocDocumentTransferDocStateTypeDocumentAffectsInventory { set; get; }
        public int DocDocumentTransferDocStateTypeDocumentIdTypeDocument { set; get; }
        public string DocDocumentTransferDocStateTypeDocumentDescription { set; get; }
        public bool DocDocumentTransferDocStateTypeDocumentObservationsMandatory { set; get; }
        public bool DocDocumentTransferDocStateTypeDocumentReasonMandatory { set; get; }
        public string DocDocumentTransferDocStateTypeDocumentCmm { set; get; }
        /// <summary>
        /// The reason-state block carries its own IdStateTypeDocument key, separate from
        /// DocDocumentTransferIdStateTypeDocument above. Nothing here checks that the two match.
        /// </summary>
        public int DocDocumentTransferIdReasonstate { set; get; }
        public string DocDocumentTransferDocReasonstateReasonstateCode { set; get; }
        public int DocDocumentTransferDocReasonstateIdStateTypeDocument { set; get; }
        public string DocDocumentTransferDocReasonstateCmm { set; get; }
        /// <summary>
        /// Planned amounts of the transfer document itself, the counterpart of the parent's planned
        /// amounts. All are double and read 0 when unset.
        /// </summary>
        public double DocDocumentTransferSubtotalPlanned { set; get; }
        public double DocDocumentTransferDiscountPlanned { set; get; }
        public double DocDocumentTransferIvaPlanned { set; get; }
        public double DocDocumentTransferTotalPlanned { set; get; }
        public double DocDocumentTransferCostPlanned { set; get; }
        /// <summary>
        /// Assigned-user block: the user's columns under the DocDocumentTransferSegUserAssigned
        /// prefix. The same shape repeats later under SegUserInUse, and both blocks include a
        /// password property that System.Text.Json skips.
        /// </summary>
        public int DocDocumentTransferIdUserAssigned { set; get; }
        public string DocDocumentTransferSegUserAssignedUserCode { set; get; }
        /// <summary>
        /// These nullable counters and timestamps can tell "no value" (null) apart from 0 or
        /// DateTime.MinValue, which the non-nullable document dates cannot.
        /// </summary>
        public int? DocDocumentTransferSegUserAssignedAttemptsFailed { set; get; }
        public int? DocDocumentTransferSegUserAssignedNumberIncome { set; get; }
        public System.DateTime? DocDocumentTransferSegUserAssignedDateLastIncomeDh { set; get; }
        public System.DateTime? DocDocumentTransferSegUserAssignedDateTriedFailedDh { set; get; }
        /// <summary>
        /// The assigned user's password column is carried in this data carrier; any code that
        /// serialises the whole object to JSON leaves it out.
        /// </summary>
        [JsonIgnore]
        public string DocDocumentTransferSegUserAssignedPassword { set; get; }
        /// <summary>
        /// The ignored password property just above also stays null when System.Text.Json builds an
        /// object from JSON, because JsonIgnore without a condition applies to reading as well as
        /// writing.
        /// </summary>
        public string DocDocumentTransferSegUserAssignedName { set; get; }
        public string DocDocumentTransferSegUserAssignedProfession { set; get; }
        public string DocDocumentTransferSegUserAssignedAddress { set; get; }
        public string DocDocumentTransferSegUserAssignedPhone { set; get; }
        /// <summary>
        /// CostHour is decimal? while PercentageCommission is double?. C# has no implicit
        /// conversion between them, so combining them needs a cast such as (double)CostHour.Value *
        /// PercentageCommission.Value, and .Value throws when either is null.
        /// </summary>
        public decimal? DocDocumentTransferSegUserAssignedCostHour { set; get; }
        public double? DocDocumentTransferSegUserAssignedPercentageCommission { set; get; }
        /// <summary>
        /// Nullable bools have three states, so AccessAlive and ChangePassword can be true, false
        /// or null. ApplySurcharge, Sex and Enabled below are plain bools that read false when
        /// unset.
        /// </summary>
        public bool? DocDocumentTransferSegUserAssignedAccessAlive { set; get; }
        public bool? DocDocumentTransferSegUserAssignedChangePassword { set; get; }
        public System.DateTime? DocDocumentTransferSegUserAssignedDateLastChangePasswordDh { set; get; }
        public bool DocDocumentTransferSegUserAssignedApplySurcharge { set; get; }
        public bool DocDocumentTransferSegUserAssignedSex { set; get; }
        public int DocDocumentTransferSegUserAssignedIdProfile { set; get; }
        public int DocDocumentTransferSegUserAssignedIdJobtitle { set; get; }
        public int DocDocumentTransferSegUserAssignedIdGroup { set; get; }
        public int DocDocumentTransferSegUserAssignedIdZone { set; get; }
        public string DocDocumentTransferSegUserAssignedIdentification { set; get; }
        /// <summary>
        /// IdUser is its own int inside the user block, separate from the block's key
        /// DocDocumentTransferIdUserAssigned, and the class does not require the two to be equal.
        /// </summary>
        public int DocDocumentTransferSegUserAssignedIdUser { set; get; }
        public bool DocDocumentTransferSegUserAssignedEnabled { set; get; }
        public string DocDocumentTransferSegUserAssignedIdDevice { set; get; }
        public string DocDocumentTransferSegUserAssignedCmm { set; get; }
        /// <summary>
        /// User-in-use block, with the same types in the same order as the assigned-user block. The
        /// two user keys are independent, so one id may appear in both blocks or in neither.
        /// </summary>
        public int DocDocumentTransferIdUserInUse { set; get; }
        public string DocDocumentTransferSegUserInUseUserCode { set; get; }
        public int? DocDocumentTransferSegUserInUseAttemptsFailed { set; get; }
        public int? DocDocumentTransferSegUserInUseNumberIncome { set; get; }
        public System.DateTime? DocDocumentTransferSegUserInUseDateLastIncomeDh { set; get; }
        public System.DateTime? DocDocumentTransferSegUserInUseDateTriedFailedDh { set; get; }
        /// <summary>
        /// Same password column as for the assigned user, here for the user in use; it is likewise
        /// left out when this object is serialised to JSON.
        /// </summary>
        [JsonIgnore]
        public string DocDocumentTransferSegUserInUsePassword { set; get; }
        /// <summary>
        /// As with the assigned user, System.Text.Json neither writes nor reads the password
        /// property just above.
        /// </summary>
        public string DocDocumentTransferSegUserInUseName { set; get; }
        public string DocDocumentTransferSegUserInUseProfession { set; get; }
        public string DocDocumentTransferSegUserInUseAddress { set; get; }
        public string DocDocumentTransferSegUserInUsePhone { set; get; }
        public decimal? DocDocumentTransferSegUserInUseCostHour { set; get; }
        public double? DocDocumentTransferSegUserInUsePercentageCommission { set; get; }
        public bool? DocDocumentTransferSegUserInUseAccessAlive { set; get; }
        public bool? DocDocumentTransferSegUserInUseChangePassword { set; get; }
        public System.DateTime? DocDocumentTransferSegUserInUseDateLastChangePasswordDh { set; get; }
        public bool DocDocumentTransferSegUserInUseApplySurcharge { set; get; }
        public bool DocDocumentTransferSegUserInUseSex { set; get; }
        public int DocDocumentTransferSegUserInUseIdProfile { set; get; }
        public int DocDocumentTransferSegUserInUseIdJobtitle { set; get; }
        public int DocDocumentTransferSegUserInUseIdGroup { set; get; }
        public int DocDocumentTransferSegUserInUseIdZone { set; get; }
        public string DocDocumentTransferSegUserInUseIdentification { set; get; }
        public int DocDocumentTransferSegUserInUseIdUser { set; get; }
        public bool DocDocumentTransferSegUserInUseEnabled { set; get; }
        public string DocDocumentTransferSegUserInUseIdDevice { set; get; }
        public string DocDocumentTransferSegUserInUseCmm { set; get; }
        /// <summary>
        /// Cmm of the transfer document itself, kept apart from the top-level Cmm near the start of
        /// the class.
        /// </summary>
        public string DocDocumentTransferCmm { set; get; }
        /// <summary>
        /// From here every string has an explicit = null initializer. That is the value a string
        /// property starts with anyway, so these behave like the strings above when left unset.
        /// </summary>
        public string DocumentTransfer { set; get; } = null;
        public string GenStorageOriginStorage { set; get; } = null;
        public string GenStorageDestinationStorage { set; get; } = null;
        public string DocDocumentTransferPrefix { set; get; } = null;
        public string DocDocumentTransferDocSubtypeDocumentSubtypeDocument { set; get; } = null;
        public string DocDocumentTransferDocSubtypeDocumentPrefix { set; get; } = null;
        /// <summary>
        /// The client third's display strings sit here rather than in the client block above, so
        /// that third's columns are split across two places in the class; the supplier's are split
        /// the same way.
        /// </summary>
        public string DocDocumentTransferTerThirdClientThird { set; get; } = null;
        public string DocDocumentTransferTerThirdClientThirdNit { set; get; } = null;
        public string DocDocumentTransferTerThirdClientPhone { set; get; } = null;
        public string DocDocumentTransferTerThirdClientThirdNameShort { set; get; } = null;
        public string DocDocumentTransferDocDocumentParentDocument { set; get; } = null;
        public string DocDocumentTransferDocDocumentParentPrefix { set; get; } = null;
        public string DocDocumentTransferDocDocumentParentIdentifier { set; get; } = null;
        public string DocDocumentTransferTerThirdSupplierThird { set; get; } = null;
        public string DocDocumentTransferTerThirdSupplierThirdNit { set; get; } = null;
        public string DocDocumentTransferTerThirdSupplierPhone { set; get; } = null;
        public string DocDocumentTransferTerThirdSupplierThirdNameShort { set; get; } = null;
        public string DocDocumentTransferDocPriorityDocumentPriorityDocument { set; get; } = null;
        public string DocDocumentTransferGenCurrencyCurrency { set; get; } = null;
        public string DocDocumentTransferGenCurrencyAbbreviation { set; get; } = null;
        public string DocDocumentTransferDocStateTypeDocumentStateTypeDocument { set; get; } = null;
        public string DocDocumentTransferDocStateTypeDocumentColor { set; get; } = null;
        public string DocDocumentTransferDocReasonstateReasonstate { set; get; } = null;
        public string DocDocumentTransferSegUserAssignedUser { set; get; } = null;
        public string DocDocumentTransferSegUserAssignedEmail { set; get; } = null;
        public string DocDocumentTransferSegUserInUseUser { set; get; } = null;
        public string DocDocumentTransferSegUserInUseEmail { set; get; } = null;
        /// <summary>
        /// Identifier of the transfer document. ViewDocDocumentTransferFullDTO has an Identifier
        /// property of the same string type.
        /// </summary>
        public string DocDocumentTransferIdentifier { set; get; } = null;
    }
}
