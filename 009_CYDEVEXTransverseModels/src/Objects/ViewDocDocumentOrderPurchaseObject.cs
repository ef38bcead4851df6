/*
 * Carries one record and the records tied to it as a flat set of public get/set properties. It has
 * no methods and does no checks: whatever fills it sets each value directly, and the values are
 * read back or serialized unchanged. Each related record appears as a run of properties that share
 * a prefix, for example DocShapePay…, TerBranch… and DocDocumentOrderPurchaseTerThirdClient…. An
 * integer Id property usually comes just before its run. Its one behaviour is set by attributes:
 * both password properties carry JsonIgnore, so System.Text.Json skips them. Every other public
 * property is written under its C# name unless the serializer options set a naming policy.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// A plain class with a parameterless constructor and settable properties, so System.Text.Json
    /// can both create and fill it. No property is marked required, so deserializing a partial
    /// payload succeeds and leaves any missing property at its default.
    /// </summary>
    public class ViewDocDocumentOrderPurchaseObject
    {
        /// <summary>
        /// Non-nullable value-type properties keep their default when nothing assigns them, even
        /// after deserializing JSON that lacks the key. That default is 0 for int, false for bool
        /// and DateTime.MinValue for DateTime. So a 0 here cannot be told apart from a missing
        /// value.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Uid and Eid are free-form strings with no format check; they stay null until something
        /// assigns them.
        /// </summary>
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        /// <summary>
        /// These are plain DateTime values with no offset. When System.Text.Json reads them, Kind
        /// follows the input string: Utc for a trailing Z, Local when an offset is given, and
        /// Unspecified otherwise. Comparing values from different sources can therefore mix kinds.
        /// </summary>
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string PhoneDelivery { get; set; }
        public string AddressDelivery { get; set; }
        public string Subject { get; set; }
        public string Observations { get; set; }
        /// <summary>
        /// DatePayDd is non-nullable, so a record with no pay date reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime DatePayDd { get; set; }
        public string Applicant { get; set; }
        /// <summary>
        /// IdShapePay links the DocShapePay… properties that follow. Nothing here keeps those
        /// properties in step with this id, so code that changes the id must also refresh them.
        /// </summary>
        public int IdShapePay { get; set; }
        public string DocShapePayShapePayCode { get; set; }
        /// <summary>
        /// DaysPay is int?, unlike most ints in this type, so null means no value. The lifted +
        /// operator passes null through: 30 + DocShapePayDaysPay gives null, not 30, when it is
        /// unset. Use ?? 0 where a number is needed.
        /// </summary>
        public int? DocShapePayDaysPay { get; set; }
        public string DocShapePayCmm { get; set; }
        /// <summary>
        /// TerBranchIdBranch further down is a separate property from IdBranch, and nothing here
        /// relates the two values.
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
        /// This top-level Cmm is independent of the prefixed …Cmm strings that each related group
        /// carries.
        /// </summary>
        public string Cmm { get; set; }
        public string DocDocumentOrderPurchaseDocumentCode { get; set; }
        public int DocDocumentOrderPurchaseDocumentNumber { get; set; }
        /// <summary>
        /// These amounts are double, so arithmetic on them carries binary rounding; for example,
        /// 0.1 + 0.2 evaluates to 0.30000000000000004. The CostHour fields further down are
        /// decimal?, and C# has no implicit conversion between double and decimal, so combining
        /// them needs an explicit cast.
        /// </summary>
        public double DocDocumentOrderPurchaseSubtotal { get; set; }
        public double DocDocumentOrderPurchaseDiscount { get; set; }
        public double DocDocumentOrderPurchaseIva { get; set; }
        /// <summary>
        /// Total is a stored value; nothing here derives it from Subtotal, Discount and Iva, so
        /// changing one does not update the others.
        /// </summary>
        public double DocDocumentOrderPurchaseTotal { get; set; }
        public double DocDocumentOrderPurchaseCost { get; set; }
        public double DocDocumentOrderPurchaseCosteffectiveness { get; set; }
        public double DocDocumentOrderPurchaseTrm { get; set; }
        public DateTime DocDocumentOrderPurchaseDateDh { get; set; }
        public DateTime DocDocumentOrderPurchaseDateSuggestedDh { get; set; }
        public DateTime DocDocumentOrderPurchaseDateClosingDd { get; set; }
        public DateTime DocDocumentOrderPurchaseDateLimitDh { get; set; }
        /// <summary>
        /// IdSubtypeDocument links the DocSubtypeDocument… run that follows. Most of that run is
        /// bool flags copied in as data; setting them changes no behaviour of this object.
        /// </summary>
        public int DocDocumentOrderPurchaseIdSubtypeDocument { get; set; }
        public string DocDocumentOrderPurchaseDocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public int DocDocumentOrderPurchaseDocSubtypeDocumentConsecutive { get; set; }
        public int DocDocumentOrderPurchaseDocSubtypeDocumentIdTypeDocument { get; set; }
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentSchedulePlanned { get; set; }
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentAddApplicant { get; set; }
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentSeeCenterCost { get; set; }
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentSeeIncoterm { get; set; }
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentValUrgent { get; set; }
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentBlockDispatch { get; set; }
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentCloseReq { get; set; }
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentExecuteReturn { get; set; }
        /// <summary>
        /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are int rather than bool like
        /// their neighbours. They can therefore hold any integer, and nothing in this type limits
        /// their range.
        /// </summary>
        public int DocDocumentOrderPurchaseDocSubtypeDocumentTypePayment { get; set; }
        public int DocDocumentOrderPurchaseDocSubtypeDocumentShowPendingDocument { get; set; }
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentAmountAssistant { get; set; }
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentShowValuesExecuted { get; set; }
        public int DocDocumentOrderPurchaseDocSubtypeDocumentFilesAttachmentsApp { get; set; }
        public string DocDocumentOrderPurchaseDocSubtypeDocumentCmm { get; set; }
        /// <summary>
        /// The client group here and the supplier group further down have the same members in the
        /// same order, including the matching strings in the block at the end. A field added to one
        /// group alone makes the two shapes diverge.
        /// </summary>
        public int DocDocumentOrderPurchaseIdThirdClient { get; set; }
        public string DocDocumentOrderPurchaseTerThirdClientThirdCode { get; set; }
        public string DocDocumentOrderPurchaseTerThirdClientAddress { get; set; }
        public string DocDocumentOrderPurchaseTerThirdClientContact { get; set; }
        public string DocDocumentOrderPurchaseTerThirdClientFax { get; set; }
        public string DocDocumentOrderPurchaseTerThirdClientEmail { get; set; }
        public string DocDocumentOrderPurchaseTerThirdClientWebsite { get; set; }
        public string DocDocumentOrderPurchaseTerThirdClientRepresentative { get; set; }
        public string DocDocumentOrderPurchaseTerThirdClientGrades { get; set; }
        /// <summary>
        /// The Is… flags are independent bools, so any combination can be true at once. Nothing
        /// requires IsClient to be true for the client record.
        /// </summary>
        public bool DocDocumentOrderPurchaseTerThirdClientIsClient { get; set; }
        public bool DocDocumentOrderPurchaseTerThirdClientIsSupplier { get; set; }
        public bool DocDocumentOrderPurchaseTerThirdClientIsConveyor { get; set; }
        public bool DocDocumentOrderPurchaseTerThirdClientIsMaker { get; set; }
        public bool DocDocumentOrderPurchaseTerThirdClientIsCompanyOwn { get; set; }
        public string DocDocumentOrderPurchaseTerThirdClientClassification { get; set; }
        public int DocDocumentOrderPurchaseTerThirdClientIdZone { get; set; }
        public int DocDocumentOrderPurchaseTerThirdClientIdStateThird { get; set; }
        public int DocDocumentOrderPurchaseTerThirdClientIdNatureThird { get; set; }
        public bool DocDocumentOrderPurchaseTerThirdClientIsProspect { get; set; }
        /// <summary>
        /// IdShapePay is int? here but int at the top level, so a client without a value reads as
        /// null here, while the top-level field reads as 0.
        /// </summary>
        public int? DocDocumentOrderPurchaseTerThirdClientIdShapePay { get; set; }
        public int? DocDocumentOrderPurchaseTerThirdClientTimeDelivery { get; set; }
        public string DocDocumentOrderPurchaseTerThirdClientCmm { get; set; }
        /// <summary>
        /// IdDocument links a second document whose selected fields follow. That document's own
        /// link, DocDocumentParentIdDocument, is carried only as an id, so this type holds one
        /// level of parent data.
        /// </summary>
        public int DocDocumentOrderPurchaseIdDocument { get; set; }
        public string DocDocumentOrderPurchaseDocDocumentParentDocumentCode { get; set; }
        public int DocDocumentOrderPurchaseDocDocumentParentDocumentNumber { get; set; }
        public double DocDocumentOrderPurchaseDocDocumentParentSubtotal { get; set; }
        public double DocDocumentOrderPurchaseDocDocumentParentDiscount { get; set; }
        public double DocDocumentOrderPurchaseDocDocumentParentIva { get; set; }
        public double DocDocumentOrderPurchaseDocDocumentParentTotal { get; set; }
        public double DocDocumentOrderPurchaseDocDocumentParentCost { get; set; }
        public double DocDocumentOrderPurchaseDocDocumentParentCosteffectiveness { get; set; }
        public double DocDocumentOrderPurchaseDocDocumentParentTrm { get; set; }
        public DateTime DocDocumentOrderPurchaseDocDocumentParentDateDh { get; set; }
        public DateTime DocDocumentOrderPurchaseDocDocumentParentDateSuggestedDh { get; set; }
        public DateTime DocDocumentOrderPurchaseDocDocumentParentDateClosingDd { get; set; }
        public DateTime DocDocumentOrderPurchaseDocDocumentParentDateLimitDh { get; set; }
        public int DocDocumentOrderPurchaseDocDocumentParentIdSubtypeDocument { get; set; }
        public int DocDocumentOrderPurchaseDocDocumentParentIdThirdClient { get; set; }
        public int DocDocumentOrderPurchaseDocDocumentParentIdDocument { get; set; }
        public int DocDocumentOrderPurchaseDocDocumentParentIdThirdSupplier { get; set; }
        public int DocDocumentOrderPurchaseDocDocumentParentIdPriorityDocument { get; set; }
        public int DocDocumentOrderPurchaseDocDocumentParentIdCurrency { get; set; }
        public int DocDocumentOrderPurchaseDocDocumentParentIdStateTypeDocument { get; set; }
        public int DocDocumentOrderPurchaseDocDocumentParentIdReasonstate { get; set; }
        public double DocDocumentOrderPurchaseDocDocumentParentSubtotalPlanned { get; set; }
        public double DocDocumentOrderPurchaseDocDocumentParentDiscountPlanned { get; set; }
        public double DocDocumentOrderPurchaseDocDocumentParentIvaPlanned { get; set; }
        public double DocDocumentOrderPurchaseDocDocumentParentTotalPlanned { get; set; }
        public double DocDocumentOrderPurchaseDocDocumentParentCostPlanned { get; set; }
        public int DocDocumentOrderPurchaseDocDocumentParentIdUserAssigned { get; set; }
        public int DocDocumentOrderPurchaseDocDocumentParentIdUserInUse { get; set; }
        public string DocDocumentOrderPurchaseDocDocumentParentCmm { get; set; }
        public int DocDocumentOrderPurchaseIdThirdSupplier { get; set; }
        public string DocDocumentOrderPurchaseTerThirdSupplierThirdCode { get; set; }
        public string DocDocumentOrderPurchaseTerThirdSupplierAddress { get; set; }
        public string DocDocumentOrderPurchaseTerThirdSupplierContact { get; set; }
        public string DocDocumentOrderPurchaseTerThirdSupplierFax { get; set; }
        public string DocDocumentOrderPurchaseTerThirdSupplierEmail { get; set; }
        public string DocDocumentOrderPurchaseTerThirdSupplierWebsite { get; set; }
        public string DocDocumentOrderPurchaseTerThirdSupplierRepresentative { get; set; }
        public string DocDocumentOrderPurchaseTerThirdSupplierGrades { get; set; }
        public bool DocDocumentOrderPurchaseTerThirdSupplierIsClient { get; set; }
        public bool DocDocumentOrderPurchaseTerThirdSupplierIsSupplier { get; set; }
        public bool DocDocumentOrderPurchaseTerThirdSupplierIsConveyor { get; set; }
        public bool DocDocumentOrderPurchaseTerThirdSupplierIsMaker { get; set; }
        public bool DocDocumentOrderPurchaseTerThirdSupplierIsCompanyOwn { get; set; }
        public string DocDocumentOrderPurchaseTerThirdSupplierClassification { get; set; }
        public int DocDocumentOrderPurchaseTerThirdSupplierIdZone { get; set; }
        public int DocDocumentOrderPurchaseTerThirdSupplierIdStateThird { get; set; }
        public int DocDocumentOrderPurchaseTerThirdSupplierIdNatureThird { get; set; }
        public bool DocDocumentOrderPurchaseTerThirdSupplierIsProspect { get; set; }
        public int? DocDocumentOrderPurchaseTerThirdSupplierIdShapePay { get; set; }
        public int? DocDocumentOrderPurchaseTerThirdSupplierTimeDelivery { get; set; }
        public string DocDocumentOrderPurchaseTerThirdSupplierCmm { get; set; }
        /// <summary>
        /// The priority group's Order is int?, while the state group's Order is int. So a missing
        /// priority order is null, but a missing state order is 0.
        /// </summary>
        public int DocDocumentOrderPurchaseIdPriorityDocument { get; set; }
        public string DocDocumentOrderPurchaseDocPriorityDocumentPriorityDocumentCode { get; set; }
        public int DocDocumentOrderPurchaseDocPriorityDocumentTimeResponse { get; set; }
        public int DocDocumentOrderPurchaseDocPriorityDocumentIdTypeDocument { get; set; }
        public int DocDocumentOrderPurchaseDocPriorityDocumentIdStrategyPriority { get; set; }
        public int? DocDocumentOrderPurchaseDocPriorityDocumentOrder { get; set; }
        public string DocDocumentOrderPurchaseDocPriorityDocumentCmm { get; set; }
        public int DocDocumentOrderPurchaseIdCurrency { get; set; }
        public string DocDocumentOrderPurchaseGenCurrencyCurrencyCode { get; set; }
        public double DocDocumentOrderPurchaseGenCurrencyChange { get; set; }
        public string DocDocumentOrderPurchaseGenCurrencyCmm { get; set; }
        /// <summary>
        /// The state flags, such as EditDocument, AffectsInventory and CanReturn, are stored values
        /// only. For example, EditDocument being false does not stop any setter on this object.
        /// </summary>
        public int DocDocumentOrderPurchaseIdStateTypeDocument { get; set; }
        public string DocDocumentOrderPurchaseDocStateTypeDocumentStateTypeDocumentCode { get; set; }
        public bool DocDocumentOrderPurchaseDocStateTypeDocumentAffectsIndicator { get; set; }
        public bool DocDocumentOrderPurchaseDocStateTypeDocumentEditDocument { get; set; }
        public int DocDocumentOrderPurchaseDocStateTypeDocumentOrder { get; set; }
        public bool DocDocumentOrderPurchaseDocStateTypeDocumentCanReturn { get; set; }
        public bool DocDocumentOrderPurchaseDocStateTypeDocumentAffectsInventory { get; set; }
        public int DocDocumentOrderPurchaseDocStateTypeDocumentIdTypeDocument { get; set; }
        public string DocDocumentOrderPurchaseDocStateTypeDocumentDescription { get; set; }
        /// <summary>
        /// ObservationsMandatory and ReasonMandatory are not enforced here; Observations and
        /// IdReasonstate can stay empty whatever these flags say.
        /// </summary>
        public bool DocDocumentOrderPurchaseDocStateTypeDocumentObservationsMandatory { get; set; }
        public bool DocDocumentOrderPurchaseDocStateTypeDocumentReasonMandatory { get; set; }
        public string DocDocumentOrderPurchaseDocStateTypeDocumentCmm { get; set; }
        public int DocDocumentOrderPurchaseIdReasonstate { get; set; }
        public string DocDocumentOrderPurchaseDocReasonstateReasonstateCode { get; set; }
        public int DocDocumentOrderPurchaseDocReasonstateIdStateTypeDocument { get; set; }
        public string DocDocumentOrderPurchaseDocReasonstateCmm { get; set; }
        /// <summary>
        /// The Planned amounts are separate from the actual amounts above, and neither is computed
        /// from the other.
        /// </summary>
        public double DocDocumentOrderPurchaseSubtotalPlanned { get; set; }
        public double DocDocumentOrderPurchaseDiscountPlanned { get; set; }
        public double DocDocumentOrderPurchaseIvaPlanned { get; set; }
        public double DocDocumentOrderPurchaseTotalPlanned { get; set; }
        public double DocDocumentOrderPurchaseCostPlanned { get; set; }
        /// <summary>
        /// In the assigned-user group, many fields are nullable (int?, DateTime?, decimal?,
        /// double?, bool?) while the later ones are not. Absent data therefore shows up as null in
        /// some fields and as 0 or false in others.
        /// </summary>
        public int DocDocumentOrderPurchaseIdUserAssigned { get; set; }
        public string DocDocumentOrderPurchaseSegUserAssignedUserCode { get; set; }
        public int? DocDocumentOrderPurchaseSegUserAssignedAttemptsFailed { get; set; }
        public int? DocDocumentOrderPurchaseSegUserAssignedNumberIncome { get; set; }
        public DateTime? DocDocumentOrderPurchaseSegUserAssignedDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentOrderPurchaseSegUserAssignedDateTriedFailedDh { get; set; }
        /// <summary>
        /// Password-related user fields are carried along in the flattened view. System.Text.Json
        /// serializes every public property by default, but the passwords themselves are excluded,
        /// so they are left out of the JSON.
        /// </summary>
        [JsonIgnore]
        public string DocDocumentOrderPurchaseSegUserAssignedPassword { get; set; }
        public string DocDocumentOrderPurchaseSegUserAssignedName { get; set; }
        public string DocDocumentOrderPurchaseSegUserAssignedProfession { get; set; }
        public string DocDocumentOrderPurchaseSegUserAssignedAddress { get; set; }
        public string DocDocumentOrderPurchaseSegUserAssignedPhone { get; set; }
        /// <summary>
        /// CostHour is decimal?, the only decimal type among this record's money-like values, so
        /// mixing it with the double amounts needs an explicit conversion.
        /// </summary>
        public decimal? DocDocumentOrderPurchaseSegUserAssignedCostHour { get; set; }
        public double? DocDocumentOrderPurchaseSegUserAssignedPercentageCommission { get; set; }
        /// <summary>
        /// AccessAlive and ChangePassword are bool? and have three states. A bare if (x) does not
        /// compile on bool?, so test with x == true, which treats null as false.
        /// </summary>
        public bool? DocDocumentOrderPurchaseSegUserAssignedAccessAlive { get; set; }
        public bool? DocDocumentOrderPurchaseSegUserAssignedChangePassword { get; set; }
        public DateTime? DocDocumentOrderPurchaseSegUserAssignedDateLastChangePasswordDh { get; set; }
        public bool DocDocumentOrderPurchaseSegUserAssignedApplySurcharge { get; set; }
        public bool DocDocumentOrderPurchaseSegUserAssignedSex { get; set; }
        public int DocDocumentOrderPurchaseSegUserAssignedIdProfile { get; set; }
        public int DocDocumentOrderPurchaseSegUserAssignedIdJobtitle { get; set; }
        public int DocDocumentOrderPurchaseSegUserAssignedIdGroup { get; set; }
        public int DocDocumentOrderPurchaseSegUserAssignedIdZone { get; set; }
        public string DocDocumentOrderPurchaseSegUserAssignedIdentification { get; set; }
        /// <summary>
        /// IdUser sits inside the user group and is a different property from IdUserAssigned;
        /// nothing here makes them agree.
        /// </summary>
        public int DocDocumentOrderPurchaseSegUserAssignedIdUser { get; set; }
        public bool DocDocumentOrderPurchaseSegUserAssignedEnabled { get; set; }
        public string DocDocumentOrderPurchaseSegUserAssignedIdDevice { get; set; }
        public string DocDocumentOrderPurchaseSegUserAssignedCmm { get; set; }
        /// <summary>
        /// The in-use user group repeats the assigned user group member for member, including the
        /// excluded password and the string fields in the block at the end.
        /// </summary>
        public int DocDocumentOrderPurchaseIdUserInUse { get; set; }
        public string DocDocumentOrderPurchaseSegUserInUseUserCode { get; set; }
        public int? DocDocumentOrderPurchaseSegUserInUseAttemptsFailed { get; set; }
        public int? DocDocumentOrderPurchaseSegUserInUseNumberIncome { get; set; }
        public DateTime? DocDocumentOrderPurchaseSegUserInUseDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentOrderPurchaseSegUserInUseDateTriedFailedDh { get; set; }
        /// <summary>
        /// JsonIgnore with no condition also makes System.Text.Json skip this property when
        /// reading, so a password present in incoming JSON is left unassigned.
        /// </summary>
        [JsonIgnore]
        public string DocDocumentOrderPurchaseSegUserInUsePassword { get; set; }
        public string DocDocumentOrderPurchaseSegUserInUseName { get; set; }
        public string DocDocumentOrderPurchaseSegUserInUseProfession { get; set; }
        public string DocDocumentOrderPurchaseSegUserInUseAddress { get; set; }
        public string DocDocumentOrderPurchaseSegUserInUsePhone { get; set; }
        public decimal? DocDocumentOrderPurchaseSegUserInUseCostHour { get; set; }
        public double? DocDocumentOrderPurchaseSegUserInUsePercentageCommission { get; set; }
        public bool? DocDocumentOrderPurchaseSegUserInUseAccessAlive { get; set; }
        public bool? DocDocumentOrderPurchaseSegUserInUseChangePassword { get; set; }
        public DateTime? DocDocumentOrderPurchaseSegUserInUseDateLastChangePasswordDh { get; set; }
        public bool DocDocumentOrderPurchaseSegUserInUseApplySurcharge { get; set; }
        public bool DocDocumentOrderPurchaseSegUserInUseSex { get; set; }
        public int DocDocumentOrderPurchaseSegUserInUseIdProfile { get; set; }
        public int DocDocumentOrderPurchaseSegUserInUseIdJobtitle { get; set; }
        public int DocDocumentOrderPurchaseSegUserInUseIdGroup { get; set; }
        public int DocDocumentOrderPurchaseSegUserInUseIdZone { get; set; }
        public string DocDocumentOrderPurchaseSegUserInUseIdentification { get; set; }
        public int DocDocumentOrderPurchaseSegUserInUseIdUser { get; set; }
        public bool DocDocumentOrderPurchaseSegUserInUseEnabled { get; set; }
        public string DocDocumentOrderPurchaseSegUserInUseIdDevice { get; set; }
        public string DocDocumentOrderPurchaseSegUserInUseCmm { get; set; }
        public string DocDocumentOrderPurchaseCmm { get; set; }

        /// <summary>
        /// A null initializer on a string property gives the same value as no initializer. These
        /// strings start null like the ones above, and callers that format them must handle null.
        /// </summary>
        public string DocumentOrderPurchase { get; set; } = null;
        public string DocShapePayShapePay { get; set; } = null;
        public string TerBranchBranch { get; set; } = null;
        public string TerBranchPhone { get; set; } = null;
        public string TerBranchJobtitle { get; set; } = null;
        /// <summary>
        /// Prefix is held as its own string. The Identifier property at the end is not built from
        /// Prefix and DocumentNumber here, so each must be set separately.
        /// </summary>
        public string DocDocumentOrderPurchasePrefix { get; set; } = null;
        public string DocDocumentOrderPurchaseDocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string DocDocumentOrderPurchaseDocSubtypeDocumentPrefix { get; set; } = null;
        public string DocDocumentOrderPurchaseTerThirdClientThird { get; set; } = null;
        public string DocDocumentOrderPurchaseTerThirdClientThirdNit { get; set; } = null;
        public string DocDocumentOrderPurchaseTerThirdClientPhone { get; set; } = null;
        public string DocDocumentOrderPurchaseTerThirdClientThirdNameShort { get; set; } = null;
        public string DocDocumentOrderPurchaseDocDocumentParentDocument { get; set; } = null;
        public string DocDocumentOrderPurchaseDocDocumentParentPrefix { get; set; } = null;
        /// <summary>
        /// The parent document's Identifier is a stored string as well, independent of the parent's
        /// DocumentCode and DocumentNumber fields above.
        /// </summary>
        public string DocDocumentOrderPurchaseDocDocumentParentIdentifier { get; set; } = null;
        public string DocDocumentOrderPurchaseTerThirdSupplierThird { get; set; } = null;
        public string DocDocumentOrderPurchaseTerThirdSupplierThirdNit { get; set; } = null;
        public string DocDocumentOrderPurchaseTerThirdSupplierPhone { get; set; } = null;
        public string DocDocumentOrderPurchaseTerThirdSupplierThirdNameShort { get; set; } = null;
        public string DocDocumentOrderPurchaseDocPriorityDocumentPriorityDocument { get; set; } = null;
        public string DocDocumentOrderPurchaseGenCurrencyCurrency { get; set; } = null;
        public string DocDocumentOrderPurchaseGenCurrencyAbbreviation { get; set; } = null;
        public string DocDocumentOrderPurchaseDocStateTypeDocumentStateTypeDocument { get; set; } = null;
        public string DocDocumentOrderPurchaseDocStateTypeDocumentColor { get; set; } = null;
        public string DocDocumentOrderPurchaseDocReasonstateReasonstate { get; set; } = null;
        public string DocDocumentOrderPurchaseSegUserAssignedUser { get; set; } = null;
        public string DocDocumentOrderPurchaseSegUserAssignedEmail { get; set; } = null;
        public string DocDocumentOrderPurchaseSegUserInUseUser { get; set; } = null;
        public string DocDocumentOrderPurchaseSegUserInUseEmail { get; set; } = null;
        /// <summary>
        /// Identifier is set by whatever fills the object. Changing DocumentCode or DocumentNumber
        /// does not update it.
        /// </summary>
        public string DocDocumentOrderPurchaseIdentifier { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
