/*
 * Holds one document record as settable properties with no constructor or methods, so every value
 * comes in through the setters and nothing keeps related columns in step with their keys. The
 * document's own columns come first. Each related record then appears as a key whose name starts
 * with Id, such as IdSubtypeDocument or IdThirdClient, followed by properties that share one
 * prefix: DocSubtypeDocument, TerThirdClient, DocDocumentParent, TerThirdSupplier,
 * DocPriorityDocument, GenCurrency, DocStateTypeDocument, DocReasonstate, SegUserAssigned and
 * SegUserInUse. The client and supplier groups use the same column set, and so do the two user
 * groups. Cmm, Identifier and Multicompany close the record.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocDocumentObject
    {
        public int Id { get; set; }
        /// <summary>
        /// Document and Prefix are nullable and explicitly start null. The non-nullable strings
        /// such as Uid and Eid have no initializer, so they also hold null until a setter runs.
        /// </summary>
        public string? Document { get; set; } = null;
        public string? Prefix { get; set; } = null;
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentCode { get; set; }
        public int DocumentNumber { get; set; }
        /// <summary>
        /// The amounts are double, and nothing in the class derives one from another, so Total is
        /// not recomputed when Subtotal, Discount or Iva change. Doubles do not add decimal
        /// fractions exactly: 0.1 + 0.2 gives 0.30000000000000004. Comparing a stored amount with a
        /// sum of others therefore needs rounding or a tolerance.
        /// </summary>
        public double Subtotal { get; set; }
        public double Discount { get; set; }
        public double Iva { get; set; }
        public double Total { get; set; }
        public double Cost { get; set; }
        public double Costeffectiveness { get; set; }
        public double Trm { get; set; }
        /// <summary>
        /// These four dates, like DateModification and DateCreation, are non-nullable DateTime. One
        /// that is never set reads as DateTime.MinValue (year 1) rather than null, so code testing
        /// for a missing date must compare against that value.
        /// </summary>
        public DateTime DateDh { get; set; }
        public DateTime DateSuggestedDh { get; set; }
        public DateTime DateClosingDd { get; set; }
        public DateTime DateLimitDh { get; set; }
        /// <summary>
        /// IdSubtypeDocument is the key of the DocSubtypeDocument group below.
        /// DocSubtypeDocumentIdTypeDocument in that group is a further key whose record has no
        /// columns here.
        /// </summary>
        public int IdSubtypeDocument { get; set; }
        public string? DocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string? DocSubtypeDocumentPrefix { get; set; } = null;
        public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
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
        /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are int while their neighbours
        /// are bool. The class sets no range, so any int value is accepted.
        /// </summary>
        public int DocSubtypeDocumentTypePayment { get; set; }
        public int DocSubtypeDocumentShowPendingDocument { get; set; }
        public bool DocSubtypeDocumentAmountAssistant { get; set; }
        public bool DocSubtypeDocumentShowValuesExecuted { get; set; }
        public int DocSubtypeDocumentFilesAttachmentsApp { get; set; }
        public string DocSubtypeDocumentCmm { get; set; }
        /// <summary>
        /// IdThirdClient keys the TerThirdClient group. Its properties match the TerThirdSupplier
        /// group after IdThirdSupplier name for name and in the same order.
        /// </summary>
        public int IdThirdClient { get; set; }
        public string? TerThirdClientThird { get; set; } = null;
        public string? TerThirdClientThirdNit { get; set; } = null;
        public string TerThirdClientThirdCode { get; set; }
        public string TerThirdClientAddress { get; set; }
        public string TerThirdClientContact { get; set; }
        public string? TerThirdClientPhone { get; set; } = null;
        public string TerThirdClientFax { get; set; }
        public string TerThirdClientEmail { get; set; }
        public string TerThirdClientWebsite { get; set; }
        public string TerThirdClientRepresentative { get; set; }
        public string? TerThirdClientThirdNameShort { get; set; } = null;
        public string TerThirdClientGrades { get; set; }
        public bool TerThirdClientIsClient { get; set; }
        public bool TerThirdClientIsSupplier { get; set; }
        public bool TerThirdClientIsConveyor { get; set; }
        public bool TerThirdClientIsMaker { get; set; }
        public bool TerThirdClientIsCompanyOwn { get; set; }
        public string TerThirdClientClassification { get; set; }
        public int TerThirdClientIdZone { get; set; }
        public int TerThirdClientIdStateThird { get; set; }
        public int TerThirdClientIdNatureThird { get; set; }
        public bool TerThirdClientIsProspect { get; set; }
        /// <summary>
        /// IdShapePay and TimeDelivery are int?, so null means no value. IdZone, IdStateThird and
        /// IdNatureThird above are plain int and read 0 when unset.
        /// </summary>
        public int? TerThirdClientIdShapePay { get; set; }
        public int? TerThirdClientTimeDelivery { get; set; }
        public string TerThirdClientCmm { get; set; }
        /// <summary>
        /// IdDocument keys the DocDocumentParent group. That group repeats the document's own
        /// columns from Document through Cmm, plus Identifier, but has no Uid, Eid, IdUserModifier,
        /// IdUserCreator, DateModification, DateCreation or Active. Its related records appear as
        /// bare ids, for example DocDocumentParentIdCurrency, with none of their name or code
        /// columns.
        /// </summary>
        public int IdDocument { get; set; }
        public string? DocDocumentParentDocument { get; set; } = null;
        public string? DocDocumentParentPrefix { get; set; } = null;
        public string DocDocumentParentDocumentCode { get; set; }
        public int DocDocumentParentDocumentNumber { get; set; }
        public double DocDocumentParentSubtotal { get; set; }
        public double DocDocumentParentDiscount { get; set; }
        public double DocDocumentParentIva { get; set; }
        public double DocDocumentParentTotal { get; set; }
        public double DocDocumentParentCost { get; set; }
        public double DocDocumentParentCosteffectiveness { get; set; }
        public double DocDocumentParentTrm { get; set; }
        public DateTime DocDocumentParentDateDh { get; set; }
        public DateTime DocDocumentParentDateSuggestedDh { get; set; }
        public DateTime DocDocumentParentDateClosingDd { get; set; }
        public DateTime DocDocumentParentDateLimitDh { get; set; }
        public int DocDocumentParentIdSubtypeDocument { get; set; }
        public int DocDocumentParentIdThirdClient { get; set; }
        /// <summary>
        /// DocDocumentParentIdDocument is the parent's own parent key. The record stops at this
        /// level and carries no columns for that further document.
        /// </summary>
        public int DocDocumentParentIdDocument { get; set; }
        public int DocDocumentParentIdThirdSupplier { get; set; }
        public int DocDocumentParentIdPriorityDocument { get; set; }
        public int DocDocumentParentIdCurrency { get; set; }
        public int DocDocumentParentIdStateTypeDocument { get; set; }
        public int DocDocumentParentIdReasonstate { get; set; }
        public double DocDocumentParentSubtotalPlanned { get; set; }
        public double DocDocumentParentDiscountPlanned { get; set; }
        public double DocDocumentParentIvaPlanned { get; set; }
        public double DocDocumentParentTotalPlanned { get; set; }
        public double DocDocumentParentCostPlanned { get; set; }
        public int DocDocumentParentIdUserAssigned { get; set; }
        public int DocDocumentParentIdUserInUse { get; set; }
        public string DocDocumentParentCmm { get; set; }
        public string? DocDocumentParentIdentifier { get; set; } = null;
        public int IdThirdSupplier { get; set; }
        public string? TerThirdSupplierThird { get; set; } = null;
        public string? TerThirdSupplierThirdNit { get; set; } = null;
        public string TerThirdSupplierThirdCode { get; set; }
        public string TerThirdSupplierAddress { get; set; }
        public string TerThirdSupplierContact { get; set; }
        public string? TerThirdSupplierPhone { get; set; } = null;
        public string TerThirdSupplierFax { get; set; }
        public string TerThirdSupplierEmail { get; set; }
        public string TerThirdSupplierWebsite { get; set; }
        public string TerThirdSupplierRepresentative { get; set; }
        public string? TerThirdSupplierThirdNameShort { get; set; } = null;
        public string TerThirdSupplierGrades { get; set; }
        public bool TerThirdSupplierIsClient { get; set; }
        public bool TerThirdSupplierIsSupplier { get; set; }
        public bool TerThirdSupplierIsConveyor { get; set; }
        public bool TerThirdSupplierIsMaker { get; set; }
        public bool TerThirdSupplierIsCompanyOwn { get; set; }
        public string TerThirdSupplierClassification { get; set; }
        public int TerThirdSupplierIdZone { get; set; }
        public int TerThirdSupplierIdStateThird { get; set; }
        public int TerThirdSupplierIdNatureThird { get; set; }
        public bool TerThirdSupplierIsProspect { get; set; }
        public int? TerThirdSupplierIdShapePay { get; set; }
        public int? TerThirdSupplierTimeDelivery { get; set; }
        public string TerThirdSupplierCmm { get; set; }
        /// <summary>
        /// DocPriorityDocumentOrder is int? here, while DocStateTypeDocumentOrder in the state
        /// group is plain int. An unset priority order is therefore null, but an unset state order
        /// is 0.
        /// </summary>
        public int IdPriorityDocument { get; set; }
        public string? DocPriorityDocumentPriorityDocument { get; set; } = null;
        public string DocPriorityDocumentPriorityDocumentCode { get; set; }
        public int DocPriorityDocumentTimeResponse { get; set; }
        public int DocPriorityDocumentIdTypeDocument { get; set; }
        public int DocPriorityDocumentIdStrategyPriority { get; set; }
        public int? DocPriorityDocumentOrder { get; set; }
        public string DocPriorityDocumentCmm { get; set; }
        /// <summary>
        /// GenCurrencyChange belongs to the currency row and Trm to the document row. Both are
        /// double, and the class does not relate them, so each must be set by whoever fills the
        /// record.
        /// </summary>
        public int IdCurrency { get; set; }
        public string? GenCurrencyCurrency { get; set; } = null;
        public string? GenCurrencyAbbreviation { get; set; } = null;
        public string GenCurrencyCurrencyCode { get; set; }
        public double GenCurrencyChange { get; set; }
        public string GenCurrencyCmm { get; set; }
        /// <summary>
        /// The DocStateTypeDocument flags, such as EditDocument, CanReturn, ObservationsMandatory
        /// and ReasonMandatory, are plain data. A false EditDocument does not block any setter on
        /// this object.
        /// </summary>
        public int IdStateTypeDocument { get; set; }
        public string? DocStateTypeDocumentStateTypeDocument { get; set; } = null;
        public string? DocStateTypeDocumentColor { get; set; } = null;
        public string DocStateTypeDocumentStateTypeDocumentCode { get; set; }
        public bool DocStateTypeDocumentAffectsIndicator { get; set; }
        public bool DocStateTypeDocumentEditDocument { get; set; }
        public int DocStateTypeDocumentOrder { get; set; }
        public bool DocStateTypeDocumentCanReturn { get; set; }
        public bool DocStateTypeDocumentAffectsInventory { get; set; }
        public int DocStateTypeDocumentIdTypeDocument { get; set; }
        public string DocStateTypeDocumentDescription { get; set; }
        public bool DocStateTypeDocumentObservationsMandatory { get; set; }
        public bool DocStateTypeDocumentReasonMandatory { get; set; }
        public string DocStateTypeDocumentCmm { get; set; }
        /// <summary>
        /// DocReasonstateIdStateTypeDocument is the state key stored on the reason row and is kept
        /// apart from IdStateTypeDocument. Nothing here checks that the two agree.
        /// </summary>
        public int IdReasonstate { get; set; }
        public string? DocReasonstateReasonstate { get; set; } = null;
        public string DocReasonstateReasonstateCode { get; set; }
        public int DocReasonstateIdStateTypeDocument { get; set; }
        public string DocReasonstateCmm { get; set; }
        /// <summary>
        /// The planned set covers Subtotal, Discount, Iva, Total and Cost but has no counterpart
        /// for Costeffectiveness or Trm.
        /// </summary>
        public double SubtotalPlanned { get; set; }
        public double DiscountPlanned { get; set; }
        public double IvaPlanned { get; set; }
        public double TotalPlanned { get; set; }
        public double CostPlanned { get; set; }
        /// <summary>
        /// IdUserAssigned keys the SegUserAssigned group, which matches the SegUserInUse group
        /// property for property. SegUserAssignedIdUser inside it is a separate int and is not tied
        /// to IdUserAssigned.
        /// </summary>
        public int IdUserAssigned { get; set; }
        public string? SegUserAssignedUser { get; set; } = null;
        public string? SegUserAssignedEmail { get; set; } = null;
        public string SegUserAssignedUserCode { get; set; }
        public int? SegUserAssignedAttemptsFailed { get; set; }
        public int? SegUserAssignedNumberIncome { get; set; }
        public DateTime? SegUserAssignedDateLastIncomeDh { get; set; }
        public DateTime? SegUserAssignedDateTriedFailedDh { get; set; }
        /// <summary>
        /// This holds the stored password column of the assigned user, and the same column shows up
        /// again for the user in use; any record that is serialized to JSON leaves both out.
        /// </summary>
        [JsonIgnore]
        public string SegUserAssignedPassword { get; set; }
        public string SegUserAssignedName { get; set; }
        public string SegUserAssignedProfession { get; set; }
        public string SegUserAssignedAddress { get; set; }
        public string SegUserAssignedPhone { get; set; }
        /// <summary>
        /// CostHour is decimal? while the document amounts are double. C# has no implicit
        /// conversion between the two, so mixing them needs an explicit cast, and a null CostHour
        /// must be handled first.
        /// </summary>
        public decimal? SegUserAssignedCostHour { get; set; }
        public double? SegUserAssignedPercentageCommission { get; set; }
        public bool? SegUserAssignedAccessAlive { get; set; }
        public bool? SegUserAssignedChangePassword { get; set; }
        public DateTime? SegUserAssignedDateLastChangePasswordDh { get; set; }
        public bool SegUserAssignedApplySurcharge { get; set; }
        public bool SegUserAssignedSex { get; set; }
        public int SegUserAssignedIdProfile { get; set; }
        public int SegUserAssignedIdJobtitle { get; set; }
        public int SegUserAssignedIdGroup { get; set; }
        public int SegUserAssignedIdZone { get; set; }
        public string SegUserAssignedIdentification { get; set; }
        public int SegUserAssignedIdUser { get; set; }
        public bool SegUserAssignedEnabled { get; set; }
        public string SegUserAssignedIdDevice { get; set; }
        public string SegUserAssignedCmm { get; set; }
        public int IdUserInUse { get; set; }
        public string? SegUserInUseUser { get; set; } = null;
        public string? SegUserInUseEmail { get; set; } = null;
        public string SegUserInUseUserCode { get; set; }
        public int? SegUserInUseAttemptsFailed { get; set; }
        public int? SegUserInUseNumberIncome { get; set; }
        public DateTime? SegUserInUseDateLastIncomeDh { get; set; }
        public DateTime? SegUserInUseDateTriedFailedDh { get; set; }
        /// <summary>
        /// This JsonIgnore sets no Condition, so System.Text.Json skips the property when reading
        /// as well as when writing. A JSON payload never fills it, and it stays null unless code
        /// assigns it.
        /// </summary>
        [JsonIgnore]
        public string SegUserInUsePassword { get; set; }
        public string SegUserInUseName { get; set; }
        public string SegUserInUseProfession { get; set; }
        public string SegUserInUseAddress { get; set; }
        public string SegUserInUsePhone { get; set; }
        public decimal? SegUserInUseCostHour { get; set; }
        public double? SegUserInUsePercentageCommission { get; set; }
        public bool? SegUserInUseAccessAlive { get; set; }
        public bool? SegUserInUseChangePassword { get; set; }
        public DateTime? SegUserInUseDateLastChangePasswordDh { get; set; }
        public bool SegUserInUseApplySurcharge { get; set; }
        public bool SegUserInUseSex { get; set; }
        public int SegUserInUseIdProfile { get; set; }
        public int SegUserInUseIdJobtitle { get; set; }
        public int SegUserInUseIdGroup { get; set; }
        public int SegUserInUseIdZone { get; set; }
        public string SegUserInUseIdentification { get; set; }
        public int SegUserInUseIdUser { get; set; }
        public bool SegUserInUseEnabled { get; set; }
        public string SegUserInUseIdDevice { get; set; }
        public string SegUserInUseCmm { get; set; }
        /// <summary>
        /// Identifier here belongs to the document itself and is separate from
        /// DocDocumentParentIdentifier. It and Multicompany are nullable and start null.
        /// </summary>
        public string Cmm { get; set; }
        public string? Identifier { get; set; } = null;
        public string? Multicompany { get; set; } = null;
    }
}
