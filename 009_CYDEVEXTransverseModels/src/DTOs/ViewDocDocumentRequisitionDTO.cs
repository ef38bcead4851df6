/*
 * Holds the full flattened view of one document requisition as plain get/set properties. It has
 * the requisition's own fields and, for each related record (branch, subtype, client, parent
 * document, supplier, priority, currency, state, reason, assigned user, user in use), that
 * record's fields under names that join the relation path onto the field name. It is a superset of
 * ViewDocDocumentRequisitionBaseDTO, which uses the same names and types for its smaller set. The
 * only behavior is serialization control: the two password properties carry System.Text.Json's
 * JsonIgnore. No value is computed, validated or kept in step with another.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// PURPOSE: Represents a DTO for the Document Requisition View.
    /// </summary>
    public class ViewDocDocumentRequisitionDTO
    {
        /// <summary>
        /// The non-nullable int, bool, double and DateTime properties read 0, false, 0.0 or
        /// DateTime.MinValue until they are set. With System.Text.Json, a JSON null for any of them
        /// makes deserialization throw a JsonException instead of leaving the default.
        /// </summary>
        public int Id { get; set; }
        public string PhoneDelivery { get; set; }
        public string AddressDelivery { get; set; }
        public string Subject { get; set; }
        public string Observations { get; set; }
        public string Applicant { get; set; }
        public int IdBranch { get; set; }
        public string TerBranchBranchCode { get; set; }
        /// <summary>
        /// TerBranchIdBranch below is a separate property from IdBranch; the class never copies one
        /// into the other.
        /// </summary>
        public string TerBranchContact { get; set; }
        public string TerBranchFax { get; set; }
        public string TerBranchEmail { get; set; }
        public string TerBranchAddress { get; set; }
        /// <summary>
        /// The three branch flags are independent bools, so any combination can be held, including
        /// all false.
        /// </summary>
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
        /// <summary>
        /// TerBranchCmm, Cmm, DocDocumentRequisitionCmm and the other Cmm-suffixed properties are
        /// distinct fields told apart only by their prefix; setting one leaves the others
        /// unchanged.
        /// </summary>
        public string TerBranchCmm { get; set; }
        public string Cmm { get; set; }
        public string DocDocumentRequisitionDocumentCode { get; set; }
        public int DocDocumentRequisitionDocumentNumber { get; set; }
        public double DocDocumentRequisitionSubtotal { get; set; }
        public double DocDocumentRequisitionDiscount { get; set; }
        public double DocDocumentRequisitionIva { get; set; }
        public double DocDocumentRequisitionTotal { get; set; }
        public double DocDocumentRequisitionCost { get; set; }
        public double DocDocumentRequisitionCosteffectiveness { get; set; }
        public double DocDocumentRequisitionTrm { get; set; }
        /// <summary>
        /// The four requisition dates are non-nullable, while several user dates further down are
        /// DateTime?, so only those later ones can hold an absent date as null.
        /// </summary>
        public DateTime DocDocumentRequisitionDateDh { get; set; }
        public DateTime DocDocumentRequisitionDateSuggestedDh { get; set; }
        public DateTime DocDocumentRequisitionDateClosingDd { get; set; }
        public DateTime DocDocumentRequisitionDateLimitDh { get; set; }
        /// <summary>
        /// The subtype block is the int id followed by the subtype's code and settings. Its int
        /// fields (Consecutive, IdTypeDocument, TypePayment, ShowPendingDocument,
        /// FilesAttachmentsApp) are kept as assigned, with no range check.
        /// </summary>
        public int DocDocumentRequisitionIdSubtypeDocument { get; set; }
        public string DocDocumentRequisitionDocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public int DocDocumentRequisitionDocSubtypeDocumentConsecutive { get; set; }
        public int DocDocumentRequisitionDocSubtypeDocumentIdTypeDocument { get; set; }
        public bool DocDocumentRequisitionDocSubtypeDocumentSchedulePlanned { get; set; }
        public bool DocDocumentRequisitionDocSubtypeDocumentAddApplicant { get; set; }
        public bool DocDocumentRequisitionDocSubtypeDocumentSeeCenterCost { get; set; }
        public bool DocDocumentRequisitionDocSubtypeDocumentSeeIncoterm { get; set; }
        public bool DocDocumentRequisitionDocSubtypeDocumentValUrgent { get; set; }
        public bool DocDocumentRequisitionDocSubtypeDocumentBlockDispatch { get; set; }
        public bool DocDocumentRequisitionDocSubtypeDocumentCloseReq { get; set; }
        public bool DocDocumentRequisitionDocSubtypeDocumentExecuteReturn { get; set; }
        public int DocDocumentRequisitionDocSubtypeDocumentTypePayment { get; set; }
        public int DocDocumentRequisitionDocSubtypeDocumentShowPendingDocument { get; set; }
        public bool DocDocumentRequisitionDocSubtypeDocumentAmountAssistant { get; set; }
        public bool DocDocumentRequisitionDocSubtypeDocumentShowValuesExecuted { get; set; }
        public int DocDocumentRequisitionDocSubtypeDocumentFilesAttachmentsApp { get; set; }
        public string DocDocumentRequisitionDocSubtypeDocumentCmm { get; set; }
        /// <summary>
        /// The client block and the supplier block, which starts at
        /// DocDocumentRequisitionIdThirdSupplier, carry the same suffixes with the same types,
        /// including the late Third, ThirdNit, Phone and ThirdNameShort strings. A field added to
        /// only one side leaves the two out of line.
        /// </summary>
        public int DocDocumentRequisitionIdThirdClient { get; set; }
        public string DocDocumentRequisitionTerThirdClientThirdCode { get; set; }
        public string DocDocumentRequisitionTerThirdClientAddress { get; set; }
        public string DocDocumentRequisitionTerThirdClientContact { get; set; }
        public string DocDocumentRequisitionTerThirdClientFax { get; set; }
        public string DocDocumentRequisitionTerThirdClientEmail { get; set; }
        public string DocDocumentRequisitionTerThirdClientWebsite { get; set; }
        public string DocDocumentRequisitionTerThirdClientRepresentative { get; set; }
        public string DocDocumentRequisitionTerThirdClientGrades { get; set; }
        /// <summary>
        /// The Is flags are separate bools, so one third can be flagged as both client and
        /// supplier, and nothing stops all of them from being false.
        /// </summary>
        public bool DocDocumentRequisitionTerThirdClientIsClient { get; set; }
        public bool DocDocumentRequisitionTerThirdClientIsSupplier { get; set; }
        public bool DocDocumentRequisitionTerThirdClientIsConveyor { get; set; }
        public bool DocDocumentRequisitionTerThirdClientIsMaker { get; set; }
        public bool DocDocumentRequisitionTerThirdClientIsCompanyOwn { get; set; }
        public string DocDocumentRequisitionTerThirdClientClassification { get; set; }
        public int DocDocumentRequisitionTerThirdClientIdZone { get; set; }
        public int DocDocumentRequisitionTerThirdClientIdStateThird { get; set; }
        public int DocDocumentRequisitionTerThirdClientIdNatureThird { get; set; }
        public bool DocDocumentRequisitionTerThirdClientIsProspect { get; set; }
        /// <summary>
        /// IdShapePay and TimeDelivery are int?, so a missing value stays null instead of becoming
        /// 0, and a JSON null for them deserializes without error.
        /// </summary>
        public int? DocDocumentRequisitionTerThirdClientIdShapePay { get; set; }
        public int? DocDocumentRequisitionTerThirdClientTimeDelivery { get; set; }
        public string DocDocumentRequisitionTerThirdClientCmm { get; set; }
        /// <summary>
        /// The parent document block uses the DocDocumentRequisitionDocDocumentParent prefix with
        /// the same field names as ViewDocDocumentRequisitionFullDTO, from DocumentCode through
        /// IdUserInUse plus Cmm. The parent's related records therefore appear only as ids, with no
        /// codes or names.
        /// </summary>
        public int DocDocumentRequisitionIdDocument { get; set; }
        public string DocDocumentRequisitionDocDocumentParentDocumentCode { get; set; }
        public int DocDocumentRequisitionDocDocumentParentDocumentNumber { get; set; }
        public double DocDocumentRequisitionDocDocumentParentSubtotal { get; set; }
        public double DocDocumentRequisitionDocDocumentParentDiscount { get; set; }
        public double DocDocumentRequisitionDocDocumentParentIva { get; set; }
        public double DocDocumentRequisitionDocDocumentParentTotal { get; set; }
        public double DocDocumentRequisitionDocDocumentParentCost { get; set; }
        public double DocDocumentRequisitionDocDocumentParentCosteffectiveness { get; set; }
        public double DocDocumentRequisitionDocDocumentParentTrm { get; set; }
        public DateTime DocDocumentRequisitionDocDocumentParentDateDh { get; set; }
        public DateTime DocDocumentRequisitionDocDocumentParentDateSuggestedDh { get; set; }
        public DateTime DocDocumentRequisitionDocDocumentParentDateClosingDd { get; set; }
        public DateTime DocDocumentRequisitionDocDocumentParentDateLimitDh { get; set; }
        public int DocDocumentRequisitionDocDocumentParentIdSubtypeDocument { get; set; }
        public int DocDocumentRequisitionDocDocumentParentIdThirdClient { get; set; }
        /// <summary>
        /// This is the parent's own IdDocument, the document the parent itself points to. Only this
        /// id is kept for that record, with no code or prefix.
        /// </summary>
        public int DocDocumentRequisitionDocDocumentParentIdDocument { get; set; }
        public int DocDocumentRequisitionDocDocumentParentIdThirdSupplier { get; set; }
        public int DocDocumentRequisitionDocDocumentParentIdPriorityDocument { get; set; }
        public int DocDocumentRequisitionDocDocumentParentIdCurrency { get; set; }
        public int DocDocumentRequisitionDocDocumentParentIdStateTypeDocument { get; set; }
        public int DocDocumentRequisitionDocDocumentParentIdReasonstate { get; set; }
        /// <summary>
        /// The parent's planned amounts sit beside its actual amounts but are not related to them;
        /// SubtotalPlanned 100 and Subtotal 80 are both kept as given.
        /// </summary>
        public double DocDocumentRequisitionDocDocumentParentSubtotalPlanned { get; set; }
        public double DocDocumentRequisitionDocDocumentParentDiscountPlanned { get; set; }
        public double DocDocumentRequisitionDocDocumentParentIvaPlanned { get; set; }
        public double DocDocumentRequisitionDocDocumentParentTotalPlanned { get; set; }
        public double DocDocumentRequisitionDocDocumentParentCostPlanned { get; set; }
        public int DocDocumentRequisitionDocDocumentParentIdUserAssigned { get; set; }
        public int DocDocumentRequisitionDocDocumentParentIdUserInUse { get; set; }
        public string DocDocumentRequisitionDocDocumentParentCmm { get; set; }
        public int DocDocumentRequisitionIdThirdSupplier { get; set; }
        public string DocDocumentRequisitionTerThirdSupplierThirdCode { get; set; }
        public string DocDocumentRequisitionTerThirdSupplierAddress { get; set; }
        public string DocDocumentRequisitionTerThirdSupplierContact { get; set; }
        public string DocDocumentRequisitionTerThirdSupplierFax { get; set; }
        public string DocDocumentRequisitionTerThirdSupplierEmail { get; set; }
        public string DocDocumentRequisitionTerThirdSupplierWebsite { get; set; }
        public string DocDocumentRequisitionTerThirdSupplierRepresentative { get; set; }
        public string DocDocumentRequisitionTerThirdSupplierGrades { get; set; }
        public bool DocDocumentRequisitionTerThirdSupplierIsClient { get; set; }
        public bool DocDocumentRequisitionTerThirdSupplierIsSupplier { get; set; }
        public bool DocDocumentRequisitionTerThirdSupplierIsConveyor { get; set; }
        public bool DocDocumentRequisitionTerThirdSupplierIsMaker { get; set; }
        public bool DocDocumentRequisitionTerThirdSupplierIsCompanyOwn { get; set; }
        public string DocDocumentRequisitionTerThirdSupplierClassification { get; set; }
        public int DocDocumentRequisitionTerThirdSupplierIdZone { get; set; }
        public int DocDocumentRequisitionTerThirdSupplierIdStateThird { get; set; }
        public int DocDocumentRequisitionTerThirdSupplierIdNatureThird { get; set; }
        public bool DocDocumentRequisitionTerThirdSupplierIsProspect { get; set; }
        public int? DocDocumentRequisitionTerThirdSupplierIdShapePay { get; set; }
        public int? DocDocumentRequisitionTerThirdSupplierTimeDelivery { get; set; }
        public string DocDocumentRequisitionTerThirdSupplierCmm { get; set; }
        /// <summary>
        /// In the priority block, TimeResponse, IdTypeDocument and IdStrategyPriority are
        /// non-nullable, while Order is int? and can be null.
        /// </summary>
        public int DocDocumentRequisitionIdPriorityDocument { get; set; }
        public string DocDocumentRequisitionDocPriorityDocumentPriorityDocumentCode { get; set; }
        public int DocDocumentRequisitionDocPriorityDocumentTimeResponse { get; set; }
        public int DocDocumentRequisitionDocPriorityDocumentIdTypeDocument { get; set; }
        public int DocDocumentRequisitionDocPriorityDocumentIdStrategyPriority { get; set; }
        public int? DocDocumentRequisitionDocPriorityDocumentOrder { get; set; }
        public string DocDocumentRequisitionDocPriorityDocumentCmm { get; set; }
        /// <summary>
        /// GenCurrencyChange is a double held as assigned; nothing here multiplies any amount by it
        /// or by DocDocumentRequisitionTrm.
        /// </summary>
        public int DocDocumentRequisitionIdCurrency { get; set; }
        public string DocDocumentRequisitionGenCurrencyCurrencyCode { get; set; }
        public double DocDocumentRequisitionGenCurrencyChange { get; set; }
        public string DocDocumentRequisitionGenCurrencyCmm { get; set; }
        /// <summary>
        /// State-type flags such as EditDocument, CanReturn, ObservationsMandatory and
        /// ReasonMandatory are only carried, not enforced. For example, ReasonMandatory true does
        /// not stop DocDocumentRequisitionIdReasonstate from staying 0.
        /// </summary>
        public int DocDocumentRequisitionIdStateTypeDocument { get; set; }
        public string DocDocumentRequisitionDocStateTypeDocumentStateTypeDocumentCode { get; set; }
        public bool DocDocumentRequisitionDocStateTypeDocumentAffectsIndicator { get; set; }
        public bool DocDocumentRequisitionDocStateTypeDocumentEditDocument { get; set; }
        public int DocDocumentRequisitionDocStateTypeDocumentOrder { get; set; }
        public bool DocDocumentRequisitionDocStateTypeDocumentCanReturn { get; set; }
        public bool DocDocumentRequisitionDocStateTypeDocumentAffectsInventory { get; set; }
        public int DocDocumentRequisitionDocStateTypeDocumentIdTypeDocument { get; set; }
        public string DocDocumentRequisitionDocStateTypeDocumentDescription { get; set; }
        public bool DocDocumentRequisitionDocStateTypeDocumentObservationsMandatory { get; set; }
        public bool DocDocumentRequisitionDocStateTypeDocumentReasonMandatory { get; set; }
        public string DocDocumentRequisitionDocStateTypeDocumentCmm { get; set; }
        public int DocDocumentRequisitionIdReasonstate { get; set; }
        public string DocDocumentRequisitionDocReasonstateReasonstateCode { get; set; }
        public int DocDocumentRequisitionDocReasonstateIdStateTypeDocument { get; set; }
        public string DocDocumentRequisitionDocReasonstateCmm { get; set; }
        /// <summary>
        /// The requisition's own planned totals exist in this DTO and in
        /// ViewDocDocumentRequisitionFullDTO but not in the base DTO.
        /// </summary>
        public double DocDocumentRequisitionSubtotalPlanned { get; set; }
        public double DocDocumentRequisitionDiscountPlanned { get; set; }
        public double DocDocumentRequisitionIvaPlanned { get; set; }
        public double DocDocumentRequisitionTotalPlanned { get; set; }
        public double DocDocumentRequisitionCostPlanned { get; set; }
        /// <summary>
        /// The assigned-user block and the in-use-user block, which starts at
        /// DocDocumentRequisitionIdUserInUse, have the same suffixes and types, including the late
        /// User and Email strings.
        /// </summary>
        public int DocDocumentRequisitionIdUserAssigned { get; set; }
        public string DocDocumentRequisitionSegUserAssignedUserCode { get; set; }
        /// <summary>
        /// AttemptsFailed, NumberIncome, the DateTime? values, CostHour, PercentageCommission,
        /// AccessAlive and ChangePassword are nullable and stay null when absent. For the bool?
        /// ones this gives three states, so null does not mean false.
        /// </summary>
        public int? DocDocumentRequisitionSegUserAssignedAttemptsFailed { get; set; }
        public int? DocDocumentRequisitionSegUserAssignedNumberIncome { get; set; }
        public DateTime? DocDocumentRequisitionSegUserAssignedDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentRequisitionSegUserAssignedDateTriedFailedDh { get; set; }
        /// <summary>
        /// Under System.Text.Json, JsonIgnore leaves this password out of serialized JSON, and an
        /// incoming JSON value for it is not read; code can still set and read the property
        /// directly.
        /// </summary>
        [JsonIgnore]
        public string DocDocumentRequisitionSegUserAssignedPassword { get; set; }
        public string DocDocumentRequisitionSegUserAssignedName { get; set; }
        public string DocDocumentRequisitionSegUserAssignedProfession { get; set; }
        public string DocDocumentRequisitionSegUserAssignedAddress { get; set; }
        public string DocDocumentRequisitionSegUserAssignedPhone { get; set; }
        /// <summary>
        /// CostHour is decimal? while PercentageCommission is double?, so the two cannot be
        /// combined in arithmetic without an explicit conversion.
        /// </summary>
        public decimal? DocDocumentRequisitionSegUserAssignedCostHour { get; set; }
        public double? DocDocumentRequisitionSegUserAssignedPercentageCommission { get; set; }
        public bool? DocDocumentRequisitionSegUserAssignedAccessAlive { get; set; }
        public bool? DocDocumentRequisitionSegUserAssignedChangePassword { get; set; }
        public DateTime? DocDocumentRequisitionSegUserAssignedDateLastChangePasswordDh { get; set; }
        public bool DocDocumentRequisitionSegUserAssignedApplySurcharge { get; set; }
        public bool DocDocumentRequisitionSegUserAssignedSex { get; set; }
        public int DocDocumentRequisitionSegUserAssignedIdProfile { get; set; }
        public int DocDocumentRequisitionSegUserAssignedIdJobtitle { get; set; }
        public int DocDocumentRequisitionSegUserAssignedIdGroup { get; set; }
        public int DocDocumentRequisitionSegUserAssignedIdZone { get; set; }
        public string DocDocumentRequisitionSegUserAssignedIdentification { get; set; }
        public int DocDocumentRequisitionSegUserAssignedIdUser { get; set; }
        public bool DocDocumentRequisitionSegUserAssignedEnabled { get; set; }
        public string DocDocumentRequisitionSegUserAssignedIdDevice { get; set; }
        public string DocDocumentRequisitionSegUserAssignedCmm { get; set; }
        public int DocDocumentRequisitionIdUserInUse { get; set; }
        public string DocDocumentRequisitionSegUserInUseUserCode { get; set; }
        public int? DocDocumentRequisitionSegUserInUseAttemptsFailed { get; set; }
        public int? DocDocumentRequisitionSegUserInUseNumberIncome { get; set; }
        public DateTime? DocDocumentRequisitionSegUserInUseDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentRequisitionSegUserInUseDateTriedFailedDh { get; set; }
        /// <summary>
        /// This password follows the same JsonIgnore rule as the assigned user's: it is absent from
        /// JSON in both directions but still usable in code.
        /// </summary>
        [JsonIgnore]
        public string DocDocumentRequisitionSegUserInUsePassword { get; set; }
        public string DocDocumentRequisitionSegUserInUseName { get; set; }
        public string DocDocumentRequisitionSegUserInUseProfession { get; set; }
        public string DocDocumentRequisitionSegUserInUseAddress { get; set; }
        public string DocDocumentRequisitionSegUserInUsePhone { get; set; }
        public decimal? DocDocumentRequisitionSegUserInUseCostHour { get; set; }
        public double? DocDocumentRequisitionSegUserInUsePercentageCommission { get; set; }
        public bool? DocDocumentRequisitionSegUserInUseAccessAlive { get; set; }
        public bool? DocDocumentRequisitionSegUserInUseChangePassword { get; set; }
        public DateTime? DocDocumentRequisitionSegUserInUseDateLastChangePasswordDh { get; set; }
        public bool DocDocumentRequisitionSegUserInUseApplySurcharge { get; set; }
        public bool DocDocumentRequisitionSegUserInUseSex { get; set; }
        public int DocDocumentRequisitionSegUserInUseIdProfile { get; set; }
        public int DocDocumentRequisitionSegUserInUseIdJobtitle { get; set; }
        public int DocDocumentRequisitionSegUserInUseIdGroup { get; set; }
        public int DocDocumentRequisitionSegUserInUseIdZone { get; set; }
        public string DocDocumentRequisitionSegUserInUseIdentification { get; set; }
        public int DocDocumentRequisitionSegUserInUseIdUser { get; set; }
        public bool DocDocumentRequisitionSegUserInUseEnabled { get; set; }
        public string DocDocumentRequisitionSegUserInUseIdDevice { get; set; }
        public string DocDocumentRequisitionSegUserInUseCmm { get; set; }
        public string DocDocumentRequisitionCmm { get; set; }

        /// <summary>
        /// These display strings start as null explicitly, the same value the earlier strings get
        /// by default. With default System.Text.Json options, any left unfilled are written as JSON
        /// null.
        /// </summary>
        public string DocumentRequisition { get; set; } = null;
        public string TerBranchBranch { get; set; } = null;
        public string TerBranchPhone { get; set; } = null;
        public string TerBranchJobtitle { get; set; } = null;
        public string DocDocumentRequisitionPrefix { get; set; } = null;
        public string DocDocumentRequisitionDocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string DocDocumentRequisitionDocSubtypeDocumentPrefix { get; set; } = null;
        public string DocDocumentRequisitionTerThirdClientThird { get; set; } = null;
        public string DocDocumentRequisitionTerThirdClientThirdNit { get; set; } = null;
        public string DocDocumentRequisitionTerThirdClientPhone { get; set; } = null;
        public string DocDocumentRequisitionTerThirdClientThirdNameShort { get; set; } = null;
        public string DocDocumentRequisitionDocDocumentParentDocument { get; set; } = null;
        public string DocDocumentRequisitionDocDocumentParentPrefix { get; set; } = null;
        public string DocDocumentRequisitionDocDocumentParentIdentifier { get; set; } = null;
        public string DocDocumentRequisitionTerThirdSupplierThird { get; set; } = null;
        public string DocDocumentRequisitionTerThirdSupplierThirdNit { get; set; } = null;
        public string DocDocumentRequisitionTerThirdSupplierPhone { get; set; } = null;
        public string DocDocumentRequisitionTerThirdSupplierThirdNameShort { get; set; } = null;
        public string DocDocumentRequisitionDocPriorityDocumentPriorityDocument { get; set; } = null;
        public string DocDocumentRequisitionGenCurrencyCurrency { get; set; } = null;
        public string DocDocumentRequisitionGenCurrencyAbbreviation { get; set; } = null;
        public string DocDocumentRequisitionDocStateTypeDocumentStateTypeDocument { get; set; } = null;
        /// <summary>
        /// The state color is a plain string, and its format is not checked.
        /// </summary>
        public string DocDocumentRequisitionDocStateTypeDocumentColor { get; set; } = null;
        public string DocDocumentRequisitionDocReasonstateReasonstate { get; set; } = null;
        public string DocDocumentRequisitionSegUserAssignedUser { get; set; } = null;
        public string DocDocumentRequisitionSegUserAssignedEmail { get; set; } = null;
        public string DocDocumentRequisitionSegUserInUseUser { get; set; } = null;
        public string DocDocumentRequisitionSegUserInUseEmail { get; set; } = null;
        public string DocDocumentRequisitionIdentifier { get; set; } = null;
    }
}
