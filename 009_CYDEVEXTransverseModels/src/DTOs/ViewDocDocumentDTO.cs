/*
 * Carries one document row flattened together with the rows it points to, so a single object can
 * be handed around and serialized without nested types. Each key (IdSubtypeDocument,
 * IdThirdClient, IdDocument, IdThirdSupplier, IdPriorityDocument, IdCurrency, IdStateTypeDocument,
 * IdReasonstate, IdUserAssigned, IdUserInUse) is followed by columns of the referenced row, named
 * with a prefix for that row and its role. The class has no logic: every value is whatever the
 * code that fills it assigns, and nothing checks that a prefixed group matches its key. All public
 * properties go into System.Text.Json output except the two user passwords.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocDocumentDTO
    {
        // Propiedades del recurso 'viewDocDocument' primario
        public int Id { get; set; }
        /// <summary>
        /// DocumentCode and DocumentNumber are separate values, and nothing in the class builds one
        /// from the other or from Prefix and Identifier further down.
        /// </summary>
        public string DocumentCode { get; set; }
        public int DocumentNumber { get; set; }
        /// <summary>
        /// Subtotal, Discount, Iva and Total are independent properties, so Total is not computed
        /// here from the other three; the class stores whatever amount it is given.
        /// </summary>
        public double Subtotal { get; set; }
        public double Discount { get; set; }
        public double Iva { get; set; }
        public double Total { get; set; }
        public double Cost { get; set; }
        public double Costeffectiveness { get; set; }
        /// <summary>
        /// Trm is held apart from GenCurrencyChange in the currency group below, and no conversion
        /// between them is applied here.
        /// </summary>
        public double Trm { get; set; }
        /// <summary>
        /// These dates are non-nullable, so a date that is never assigned reads as
        /// default(DateTime), the minimum value, rather than null.
        /// </summary>
        public DateTime DateDh { get; set; }
        public DateTime DateSuggestedDh { get; set; }
        public DateTime DateClosingDd { get; set; }
        public DateTime DateLimitDh { get; set; }
        /// <summary>
        /// Columns of the document subtype start here, each prefixed DocSubtypeDocument, and belong
        /// to the row whose key is IdSubtypeDocument.
        /// </summary>
        public int IdSubtypeDocument { get; set; }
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
        /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are ints, not bools, so their
        /// values are not limited to two; the class gives them no meaning.
        /// </summary>
        public int DocSubtypeDocumentTypePayment { get; set; }
        public int DocSubtypeDocumentShowPendingDocument { get; set; }
        public bool DocSubtypeDocumentAmountAssistant { get; set; }
        public bool DocSubtypeDocumentShowValuesExecuted { get; set; }
        public int DocSubtypeDocumentFilesAttachmentsApp { get; set; }
        public string DocSubtypeDocumentCmm { get; set; }
        /// <summary>
        /// Client third-party columns begin here; the same set repeats for the supplier from
        /// IdThirdSupplier on, so a change to one group usually needs the same change in the other.
        /// </summary>
        public int IdThirdClient { get; set; }
        public string TerThirdClientThirdCode { get; set; }
        public string TerThirdClientAddress { get; set; }
        public string TerThirdClientContact { get; set; }
        public string TerThirdClientFax { get; set; }
        public string TerThirdClientEmail { get; set; }
        public string TerThirdClientWebsite { get; set; }
        public string TerThirdClientRepresentative { get; set; }
        public string TerThirdClientGrades { get; set; }
        public bool TerThirdClientIsClient { get; set; }
        public bool TerThirdClientIsSupplier { get; set; }
        public bool TerThirdClientIsConveyor { get; set; }
        public bool TerThirdClientIsMaker { get; set; }
        public bool TerThirdClientIsCompanyOwn { get; set; }
        public string TerThirdClientClassification { get; set; }
        /// <summary>
        /// Zone, state and nature keys are plain ints, so an unset one reads as 0 and can't be told
        /// apart from an actual 0.
        /// </summary>
        public int TerThirdClientIdZone { get; set; }
        public int TerThirdClientIdStateThird { get; set; }
        public int TerThirdClientIdNatureThird { get; set; }
        public bool TerThirdClientIsProspect { get; set; }
        /// <summary>
        /// Unlike the keys just above, shape of payment and delivery time are nullable, so null can
        /// mean no value.
        /// </summary>
        public int? TerThirdClientIdShapePay { get; set; }
        public int? TerThirdClientTimeDelivery { get; set; }
        public string TerThirdClientCmm { get; set; }
        /// <summary>
        /// IdDocument is the parent document's key; the DocDocumentParent columns that follow are
        /// the parent's keys, planned amounts and comment, and its own code, amounts and dates come
        /// in a second group at the end of the class.
        /// </summary>
        public int IdDocument { get; set; }
        public int DocDocumentParentIdSubtypeDocument { get; set; }
        public int DocDocumentParentIdThirdClient { get; set; }
        public int DocDocumentParentIdDocument { get; set; }
        public int DocDocumentParentIdThirdSupplier { get; set; }
        public int DocDocumentParentIdPriorityDocument { get; set; }
        public int DocDocumentParentIdCurrency { get; set; }
        public int DocDocumentParentIdStateTypeDocument { get; set; }
        public int DocDocumentParentIdReasonstate { get; set; }
        /// <summary>
        /// The parent's planned amounts sit alongside this document's own planned amounts further
        /// down, under the same names without the prefix.
        /// </summary>
        public double DocDocumentParentSubtotalPlanned { get; set; }
        public double DocDocumentParentDiscountPlanned { get; set; }
        public double DocDocumentParentIvaPlanned { get; set; }
        public double DocDocumentParentTotalPlanned { get; set; }
        public double DocDocumentParentCostPlanned { get; set; }
        public int DocDocumentParentIdUserAssigned { get; set; }
        public int DocDocumentParentIdUserInUse { get; set; }
        public string DocDocumentParentCmm { get; set; }
        /// <summary>
        /// Supplier third-party columns, mirroring the client group one for one, including the two
        /// nullable ints.
        /// </summary>
        public int IdThirdSupplier { get; set; }
        public string TerThirdSupplierThirdCode { get; set; }
        public string TerThirdSupplierAddress { get; set; }
        public string TerThirdSupplierContact { get; set; }
        public string TerThirdSupplierFax { get; set; }
        public string TerThirdSupplierEmail { get; set; }
        public string TerThirdSupplierWebsite { get; set; }
        public string TerThirdSupplierRepresentative { get; set; }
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
        /// Document priority columns; Order is nullable here while the state type's Order further
        /// down is not.
        /// </summary>
        public int IdPriorityDocument { get; set; }
        public string DocPriorityDocumentPriorityDocumentCode { get; set; }
        public int DocPriorityDocumentTimeResponse { get; set; }
        public int DocPriorityDocumentIdTypeDocument { get; set; }
        public int DocPriorityDocumentIdStrategyPriority { get; set; }
        public int? DocPriorityDocumentOrder { get; set; }
        public string DocPriorityDocumentCmm { get; set; }
        /// <summary>
        /// Currency columns; GenCurrencyChange is the currency row's own rate, distinct from this
        /// document's Trm.
        /// </summary>
        public int IdCurrency { get; set; }
        public string GenCurrencyCurrencyCode { get; set; }
        public double GenCurrencyChange { get; set; }
        public string GenCurrencyCmm { get; set; }
        /// <summary>
        /// State-type columns, whose flags such as EditDocument and ReasonMandatory are only stored
        /// here and enforced nowhere in this class.
        /// </summary>
        public int IdStateTypeDocument { get; set; }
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
        public string DocStateTypeDocumentColor { get; set; }
        public string DocStateTypeDocumentCmm { get; set; }
        /// <summary>
        /// Reason-state columns; DocReasonstateIdStateTypeDocument is the reason row's own link to
        /// a state type and is not checked against IdStateTypeDocument.
        /// </summary>
        public int IdReasonstate { get; set; }
        public string DocReasonstateReasonstateCode { get; set; }
        public int DocReasonstateIdStateTypeDocument { get; set; }
        public string DocReasonstateCmm { get; set; }
        /// <summary>
        /// This document's planned amounts, stored beside the actual Subtotal to Cost values with
        /// no relation computed between them.
        /// </summary>
        public double SubtotalPlanned { get; set; }
        public double DiscountPlanned { get; set; }
        public double IvaPlanned { get; set; }
        public double TotalPlanned { get; set; }
        public double CostPlanned { get; set; }
        /// <summary>
        /// Assigned-user columns; login counters and dates are nullable, so null marks an unset
        /// value, while profile, job title, group and zone ids are plain ints.
        /// </summary>
        public int IdUserAssigned { get; set; }
        public string SegUserAssignedUserCode { get; set; }
        public int? SegUserAssignedAttemptsFailed { get; set; }
        public int? SegUserAssignedNumberIncome { get; set; }
        public DateTime? SegUserAssignedDateLastIncomeDh { get; set; }
        public DateTime? SegUserAssignedDateLastChangePasswordDh { get; set; }
        public DateTime? SegUserAssignedDateTriedFailedDh { get; set; }
        /// <summary>
        /// The assigned user's password is copied with the rest of the row but left out when the
        /// row is serialized to JSON.
        /// </summary>
        [JsonIgnore]
        public string SegUserAssignedPassword { get; set; }
        /// <summary>
        /// Name, profession, address and phone of the assigned user serialize normally, unlike the
        /// password just above.
        /// </summary>
        public string SegUserAssignedName { get; set; }
        public string SegUserAssignedProfession { get; set; }
        public string SegUserAssignedAddress { get; set; }
        public string SegUserAssignedPhone { get; set; }
        /// <summary>
        /// Cost per hour is decimal? while the commission percentage is double?, so the two use
        /// different numeric types.
        /// </summary>
        public decimal? SegUserAssignedCostHour { get; set; }
        public double? SegUserAssignedPercentageCommission { get; set; }
        /// <summary>
        /// "bool ?" with the space is the same type as bool?.
        /// </summary>
        public bool ?SegUserAssignedAccessAlive { get; set; }
        public bool? SegUserAssignedChangePassword { get; set; }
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
        /// <summary>
        /// User-in-use columns mirror the assigned-user group, but DateLastChangePasswordDh sits
        /// lower, after ChangePassword, rather than with the other dates.
        /// </summary>
        public int IdUserInUse { get; set; }
        public string SegUserInUseUserCode { get; set; }
        public int? SegUserInUseAttemptsFailed { get; set; }
        public int? SegUserInUseNumberIncome { get; set; }
        public DateTime? SegUserInUseDateLastIncomeDh { get; set; }
        public DateTime? SegUserInUseDateTriedFailedDh { get; set; }
        /// <summary>
        /// The password of the user holding the document is copied with the row but left out when
        /// the row is serialized to JSON.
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
        /// Cmm is this document's own comment; each joined group carries its own Cmm under its
        /// prefix.
        /// </summary>
        public string Cmm { get; set; }


        // Campos adicionales que pueden ser nulos
        public string Document { get; set; } = null;
        /// <summary>
        /// The explicit null initializers give these strings the value they would have anyway, so
        /// removing them changes nothing; as reference types they can show that a name or label was
        /// not supplied, which the int and DateTime fields can't.
        /// </summary>
        public string Prefix { get; set; } = null;
        public string DocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string DocSubtypeDocumentPrefix { get; set; } = null;
        public string TerThirdClientThird { get; set; } = null;
        /// <summary>
        /// Client name, NIT, phone and short name are kept here, apart from the client's other
        /// columns above, and can be null independently of them.
        /// </summary>
        public string TerThirdClientThirdNit { get; set; } = null;
        public string TerThirdClientPhone { get; set; } = null;
        public string TerThirdClientThirdNameShort { get; set; } = null;
        /// <summary>
        /// Parent document name, prefix and identifier, separate from its code and number in the
        /// last group.
        /// </summary>
        public string DocDocumentParentDocument { get; set; } = null;
        public string DocDocumentParentPrefix { get; set; } = null;
        public string DocDocumentParentIdentifier { get; set; } = null;
        public string TerThirdSupplierThird { get; set; } = null;
        public string TerThirdSupplierThirdNit { get; set; } = null;
        public string TerThirdSupplierPhone { get; set; } = null;
        public string TerThirdSupplierThirdNameShort { get; set; } = null;
        /// <summary>
        /// Display names for priority, currency, state and reason that match the code columns in
        /// their groups above; they are not derived from those codes here.
        /// </summary>
        public string DocPriorityDocumentPriorityDocument { get; set; } = null;
        public string GenCurrencyCurrency { get; set; } = null;
        public string GenCurrencyAbbreviation { get; set; } = null;
        public string DocStateTypeDocumentStateTypeDocument { get; set; } = null;
        public string DocReasonstateReasonstate { get; set; } = null;
        /// <summary>
        /// User name and email for both users live here, apart from their other columns, and may be
        /// null.
        /// </summary>
        public string SegUserAssignedUser { get; set; } = null;
        public string SegUserAssignedEmail { get; set; } = null;
        public string SegUserInUseUser { get; set; } = null;
        public string SegUserInUseEmail { get; set; } = null;
        public string Identifier { get; set; } = null;

        // Campos adicionales de 'docDocumentParent'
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
    }
}
