/*
 * Carries one record flattened together with the full detail of each related record, as plain
 * settable auto-properties with no logic. Every property of ViewDocDocumentRentalBaseObject
 * appears here with the same name and type. The extra properties are grouped by name prefix, and
 * the Client and Supplier groups, like the Assigned and InUse user groups, mirror each other field
 * for field. The two password properties carry [JsonIgnore], so System.Text.Json neither writes
 * them out nor fills them in. Unset value-type properties read as 0, false or DateTime.MinValue.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocDocumentRentalObject
    {

         public int Id { get; set; }

         public string Uid { get; set; }

         public string Eid { get; set; }

         public int IdUserModifier { get; set; }

         public int IdUserCreator { get; set; }

         public DateTime DateModification { get; set; }

         public DateTime DateCreation { get; set; }

         public bool Active { get; set; }

         /// <summary>
         /// DateEndDd is nullable, unlike the record's other DateTime properties, so a missing
         /// value reads null here and DateTime.MinValue there.
         /// </summary>
         public DateTime? DateEndDd { get; set; }

         public bool MonthDefeated { get; set; }

         public string Observations { get; set; }

         public bool ExecuteReturn { get; set; }

         public string Cmm { get; set; }

         /// <summary>
         /// The run from here to DocDocumentRentalDateLimitDh matches the same-named properties of
         /// ViewDocDocumentRentalBaseObject. The record's Planned amounts are not here; they come
         /// later, after the reason-state group.
         /// </summary>
         public string DocDocumentRentalDocumentCode { get; set; }

         public int DocDocumentRentalDocumentNumber { get; set; }

         public double DocDocumentRentalSubtotal { get; set; }

         public double DocDocumentRentalDiscount { get; set; }

         public double DocDocumentRentalIva { get; set; }

         public double DocDocumentRentalTotal { get; set; }

         public double DocDocumentRentalCost { get; set; }

         public double DocDocumentRentalCosteffectiveness { get; set; }

         public double DocDocumentRentalTrm { get; set; }

         public DateTime DocDocumentRentalDateDh { get; set; }

         public DateTime DocDocumentRentalDateSuggestedDh { get; set; }

         public DateTime DocDocumentRentalDateClosingDd { get; set; }

         public DateTime DocDocumentRentalDateLimitDh { get; set; }

         /// <summary>
         /// The subtype group starts with its Id and code and runs through
         /// DocDocumentRentalDocSubtypeDocumentCmm. Its bool settings read false and its int
         /// settings read 0 when not set.
         /// </summary>
         public int DocDocumentRentalIdSubtypeDocument { get; set; }

         public string DocDocumentRentalDocSubtypeDocumentSubtypeDocumentCode { get; set; }

         public int DocDocumentRentalDocSubtypeDocumentConsecutive { get; set; }

         public int DocDocumentRentalDocSubtypeDocumentIdTypeDocument { get; set; }

         public bool DocDocumentRentalDocSubtypeDocumentSchedulePlanned { get; set; }

         public bool DocDocumentRentalDocSubtypeDocumentAddApplicant { get; set; }

         public bool DocDocumentRentalDocSubtypeDocumentSeeCenterCost { get; set; }

         public bool DocDocumentRentalDocSubtypeDocumentSeeIncoterm { get; set; }

         public bool DocDocumentRentalDocSubtypeDocumentValUrgent { get; set; }

         public bool DocDocumentRentalDocSubtypeDocumentBlockDispatch { get; set; }

         public bool DocDocumentRentalDocSubtypeDocumentCloseReq { get; set; }

         /// <summary>
         /// This is a separate value from the top-level ExecuteReturn. Each is set on its own and
         /// nothing here keeps them in step.
         /// </summary>
         public bool DocDocumentRentalDocSubtypeDocumentExecuteReturn { get; set; }

         /// <summary>
         /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are int, not bool like the
         /// neighbouring settings. Code reading them therefore compares numbers rather than testing
         /// true or false.
         /// </summary>
         public int DocDocumentRentalDocSubtypeDocumentTypePayment { get; set; }

         public int DocDocumentRentalDocSubtypeDocumentShowPendingDocument { get; set; }

         public bool DocDocumentRentalDocSubtypeDocumentAmountAssistant { get; set; }

         public bool DocDocumentRentalDocSubtypeDocumentShowValuesExecuted { get; set; }

         public int DocDocumentRentalDocSubtypeDocumentFilesAttachmentsApp { get; set; }

         public string DocDocumentRentalDocSubtypeDocumentCmm { get; set; }

         /// <summary>
         /// The client group runs to DocDocumentRentalTerThirdClientCmm. The supplier group
         /// starting at DocDocumentRentalIdThirdSupplier repeats the same fields in the same order
         /// and types, so a field added to one group is absent from the other until added there
         /// too.
         /// </summary>
         public int DocDocumentRentalIdThirdClient { get; set; }

         public string DocDocumentRentalTerThirdClientThirdCode { get; set; }

         public string DocDocumentRentalTerThirdClientAddress { get; set; }

         public string DocDocumentRentalTerThirdClientContact { get; set; }

         public string DocDocumentRentalTerThirdClientFax { get; set; }

         public string DocDocumentRentalTerThirdClientEmail { get; set; }

         public string DocDocumentRentalTerThirdClientWebsite { get; set; }

         public string DocDocumentRentalTerThirdClientRepresentative { get; set; }

         public string DocDocumentRentalTerThirdClientGrades { get; set; }

         /// <summary>
         /// The five Is flags are independent bools. One record can therefore have several set at
         /// once, or none of them.
         /// </summary>
         public bool DocDocumentRentalTerThirdClientIsClient { get; set; }

         public bool DocDocumentRentalTerThirdClientIsSupplier { get; set; }

         public bool DocDocumentRentalTerThirdClientIsConveyor { get; set; }

         public bool DocDocumentRentalTerThirdClientIsMaker { get; set; }

         public bool DocDocumentRentalTerThirdClientIsCompanyOwn { get; set; }

         public string DocDocumentRentalTerThirdClientClassification { get; set; }

         public int DocDocumentRentalTerThirdClientIdZone { get; set; }

         public int DocDocumentRentalTerThirdClientIdStateThird { get; set; }

         public int DocDocumentRentalTerThirdClientIdNatureThird { get; set; }

         public bool DocDocumentRentalTerThirdClientIsProspect { get; set; }

         /// <summary>
         /// IdShapePay and TimeDelivery are int?, so an absent value reads null. IdZone and the
         /// other int Ids in this group read 0 instead.
         /// </summary>
         public int? DocDocumentRentalTerThirdClientIdShapePay { get; set; }

         public int? DocDocumentRentalTerThirdClientTimeDelivery { get; set; }

         public string DocDocumentRentalTerThirdClientCmm { get; set; }

         /// <summary>
         /// The parent-document group runs to DocDocumentRentalDocDocumentParentCmm. After the Id,
         /// its fields follow the same names, order and types as the own-record fields of
         /// ViewDocDocumentRentalFullObject from DocumentCode to IdUserInUse, each with the
         /// DocDocumentRentalDocDocumentParent prefix, plus a Cmm of its own.
         /// </summary>
         public int DocDocumentRentalIdDocument { get; set; }

         public string DocDocumentRentalDocDocumentParentDocumentCode { get; set; }

         public int DocDocumentRentalDocDocumentParentDocumentNumber { get; set; }

         public double DocDocumentRentalDocDocumentParentSubtotal { get; set; }

         public double DocDocumentRentalDocDocumentParentDiscount { get; set; }

         public double DocDocumentRentalDocDocumentParentIva { get; set; }

         public double DocDocumentRentalDocDocumentParentTotal { get; set; }

         public double DocDocumentRentalDocDocumentParentCost { get; set; }

         public double DocDocumentRentalDocDocumentParentCosteffectiveness { get; set; }

         public double DocDocumentRentalDocDocumentParentTrm { get; set; }

         public DateTime DocDocumentRentalDocDocumentParentDateDh { get; set; }

         public DateTime DocDocumentRentalDocDocumentParentDateSuggestedDh { get; set; }

         public DateTime DocDocumentRentalDocDocumentParentDateClosingDd { get; set; }

         public DateTime DocDocumentRentalDocDocumentParentDateLimitDh { get; set; }

         public int DocDocumentRentalDocDocumentParentIdSubtypeDocument { get; set; }

         public int DocDocumentRentalDocDocumentParentIdThirdClient { get; set; }

         /// <summary>
         /// This holds the parent's own IdDocument value, which is a separate int from
         /// DocDocumentRentalIdDocument. No record above the parent is carried beyond this number.
         /// </summary>
         public int DocDocumentRentalDocDocumentParentIdDocument { get; set; }

         public int DocDocumentRentalDocDocumentParentIdThirdSupplier { get; set; }

         public int DocDocumentRentalDocDocumentParentIdPriorityDocument { get; set; }

         public int DocDocumentRentalDocDocumentParentIdCurrency { get; set; }

         public int DocDocumentRentalDocDocumentParentIdStateTypeDocument { get; set; }

         public int DocDocumentRentalDocDocumentParentIdReasonstate { get; set; }

         public double DocDocumentRentalDocDocumentParentSubtotalPlanned { get; set; }

         public double DocDocumentRentalDocDocumentParentDiscountPlanned { get; set; }

         public double DocDocumentRentalDocDocumentParentIvaPlanned { get; set; }

         public double DocDocumentRentalDocDocumentParentTotalPlanned { get; set; }

         public double DocDocumentRentalDocDocumentParentCostPlanned { get; set; }

         public int DocDocumentRentalDocDocumentParentIdUserAssigned { get; set; }

         public int DocDocumentRentalDocDocumentParentIdUserInUse { get; set; }

         public string DocDocumentRentalDocDocumentParentCmm { get; set; }

         /// <summary>
         /// The supplier group mirrors the client group above field for field, including the
         /// nullable IdShapePay and TimeDelivery.
         /// </summary>
         public int DocDocumentRentalIdThirdSupplier { get; set; }

         public string DocDocumentRentalTerThirdSupplierThirdCode { get; set; }

         public string DocDocumentRentalTerThirdSupplierAddress { get; set; }

         public string DocDocumentRentalTerThirdSupplierContact { get; set; }

         public string DocDocumentRentalTerThirdSupplierFax { get; set; }

         public string DocDocumentRentalTerThirdSupplierEmail { get; set; }

         public string DocDocumentRentalTerThirdSupplierWebsite { get; set; }

         public string DocDocumentRentalTerThirdSupplierRepresentative { get; set; }

         public string DocDocumentRentalTerThirdSupplierGrades { get; set; }

         public bool DocDocumentRentalTerThirdSupplierIsClient { get; set; }

         public bool DocDocumentRentalTerThirdSupplierIsSupplier { get; set; }

         public bool DocDocumentRentalTerThirdSupplierIsConveyor { get; set; }

         public bool DocDocumentRentalTerThirdSupplierIsMaker { get; set; }

         public bool DocDocumentRentalTerThirdSupplierIsCompanyOwn { get; set; }

         public string DocDocumentRentalTerThirdSupplierClassification { get; set; }

         public int DocDocumentRentalTerThirdSupplierIdZone { get; set; }

         public int DocDocumentRentalTerThirdSupplierIdStateThird { get; set; }

         public int DocDocumentRentalTerThirdSupplierIdNatureThird { get; set; }

         public bool DocDocumentRentalTerThirdSupplierIsProspect { get; set; }

         public int? DocDocumentRentalTerThirdSupplierIdShapePay { get; set; }

         public int? DocDocumentRentalTerThirdSupplierTimeDelivery { get; set; }

         public string DocDocumentRentalTerThirdSupplierCmm { get; set; }

         /// <summary>
         /// The priority group runs to DocDocumentRentalDocPriorityDocumentCmm. Its Order is int?,
         /// so absence reads null, while DocStateTypeDocumentOrder below is a plain int that reads
         /// 0 when unset.
         /// </summary>
         public int DocDocumentRentalIdPriorityDocument { get; set; }

         public string DocDocumentRentalDocPriorityDocumentPriorityDocumentCode { get; set; }

         public int DocDocumentRentalDocPriorityDocumentTimeResponse { get; set; }

         public int DocDocumentRentalDocPriorityDocumentIdTypeDocument { get; set; }

         public int DocDocumentRentalDocPriorityDocumentIdStrategyPriority { get; set; }

         public int? DocDocumentRentalDocPriorityDocumentOrder { get; set; }

         public string DocDocumentRentalDocPriorityDocumentCmm { get; set; }

         /// <summary>
         /// The currency's Change value is held alongside the record's own DocDocumentRentalTrm.
         /// The two are set independently, and nothing in this class derives one from the other.
         /// </summary>
         public int DocDocumentRentalIdCurrency { get; set; }

         public string DocDocumentRentalGenCurrencyCurrencyCode { get; set; }

         public double DocDocumentRentalGenCurrencyChange { get; set; }

         public string DocDocumentRentalGenCurrencyCmm { get; set; }

         /// <summary>
         /// The state-type group runs to DocDocumentRentalDocStateTypeDocumentCmm. Its bool
         /// settings read false when unset.
         /// </summary>
         public int DocDocumentRentalIdStateTypeDocument { get; set; }

         public string DocDocumentRentalDocStateTypeDocumentStateTypeDocumentCode { get; set; }

         public bool DocDocumentRentalDocStateTypeDocumentAffectsIndicator { get; set; }

         public bool DocDocumentRentalDocStateTypeDocumentEditDocument { get; set; }

         public int DocDocumentRentalDocStateTypeDocumentOrder { get; set; }

         public bool DocDocumentRentalDocStateTypeDocumentCanReturn { get; set; }

         public bool DocDocumentRentalDocStateTypeDocumentAffectsInventory { get; set; }

         public int DocDocumentRentalDocStateTypeDocumentIdTypeDocument { get; set; }

         public string DocDocumentRentalDocStateTypeDocumentDescription { get; set; }

         /// <summary>
         /// ObservationsMandatory and ReasonMandatory are plain flags. Nothing in this class checks
         /// Observations or the reason-state fields against them.
         /// </summary>
         public bool DocDocumentRentalDocStateTypeDocumentObservationsMandatory { get; set; }

         public bool DocDocumentRentalDocStateTypeDocumentReasonMandatory { get; set; }

         public string DocDocumentRentalDocStateTypeDocumentCmm { get; set; }

         /// <summary>
         /// The reason-state group carries its own IdStateTypeDocument, separate from
         /// DocDocumentRentalIdStateTypeDocument. Nothing here requires the two to match.
         /// </summary>
         public int DocDocumentRentalIdReasonstate { get; set; }

         public string DocDocumentRentalDocReasonstateReasonstateCode { get; set; }

         public int DocDocumentRentalDocReasonstateIdStateTypeDocument { get; set; }

         public string DocDocumentRentalDocReasonstateCmm { get; set; }

         /// <summary>
         /// These planned amounts match the planned fields of ViewDocDocumentRentalFullObject.
         /// ViewDocDocumentRentalBaseObject does not carry them.
         /// </summary>
         public double DocDocumentRentalSubtotalPlanned { get; set; }

         public double DocDocumentRentalDiscountPlanned { get; set; }

         public double DocDocumentRentalIvaPlanned { get; set; }

         public double DocDocumentRentalTotalPlanned { get; set; }

         public double DocDocumentRentalCostPlanned { get; set; }

         /// <summary>
         /// The assigned-user group runs to DocDocumentRentalSegUserAssignedCmm. The in-use user
         /// group after it has the same fields in the same order and types, so a change to one
         /// needs the same change in the other.
         /// </summary>
         public int DocDocumentRentalIdUserAssigned { get; set; }

         public string DocDocumentRentalSegUserAssignedUserCode { get; set; }

         /// <summary>
         /// AttemptsFailed, NumberIncome and the two dates after them are nullable. An absent value
         /// reads null rather than 0 or DateTime.MinValue.
         /// </summary>
         public int? DocDocumentRentalSegUserAssignedAttemptsFailed { get; set; }

         public int? DocDocumentRentalSegUserAssignedNumberIncome { get; set; }

         public DateTime? DocDocumentRentalSegUserAssignedDateLastIncomeDh { get; set; }

         public DateTime? DocDocumentRentalSegUserAssignedDateTriedFailedDh { get; set; }

         /// <summary>
         /// [JsonIgnore] with no condition makes System.Text.Json skip this property in both
         /// directions. It is never written to JSON, and a JSON value for it is not read in, so the
         /// property keeps whatever the setting code put there. The attribute only affects that
         /// serializer.
         /// </summary>
         [JsonIgnore]
         public string DocDocumentRentalSegUserAssignedPassword { get; set; }

         public string DocDocumentRentalSegUserAssignedName { get; set; }

         public string DocDocumentRentalSegUserAssignedProfession { get; set; }

         public string DocDocumentRentalSegUserAssignedAddress { get; set; }

         public string DocDocumentRentalSegUserAssignedPhone { get; set; }

         /// <summary>
         /// CostHour is decimal? while PercentageCommission is double?. Moving a value between them
         /// needs an explicit conversion either way.
         /// </summary>
         public decimal? DocDocumentRentalSegUserAssignedCostHour { get; set; }

         public double? DocDocumentRentalSegUserAssignedPercentageCommission { get; set; }

         /// <summary>
         /// AccessAlive and ChangePassword are bool?, so they have three states. Null is distinct
         /// from false and has to be handled separately when tested.
         /// </summary>
         public bool? DocDocumentRentalSegUserAssignedAccessAlive { get; set; }

         public bool? DocDocumentRentalSegUserAssignedChangePassword { get; set; }

         public DateTime? DocDocumentRentalSegUserAssignedDateLastChangePasswordDh { get; set; }

         public bool DocDocumentRentalSegUserAssignedApplySurcharge { get; set; }

         public bool DocDocumentRentalSegUserAssignedSex { get; set; }

         public int DocDocumentRentalSegUserAssignedIdProfile { get; set; }

         public int DocDocumentRentalSegUserAssignedIdJobtitle { get; set; }

         public int DocDocumentRentalSegUserAssignedIdGroup { get; set; }

         public int DocDocumentRentalSegUserAssignedIdZone { get; set; }

         public string DocDocumentRentalSegUserAssignedIdentification { get; set; }

         /// <summary>
         /// SegUserAssignedIdUser is its own int, separate from DocDocumentRentalIdUserAssigned.
         /// Nothing here requires the two to match.
         /// </summary>
         public int DocDocumentRentalSegUserAssignedIdUser { get; set; }

         public bool DocDocumentRentalSegUserAssignedEnabled { get; set; }

         public string DocDocumentRentalSegUserAssignedIdDevice { get; set; }

         public string DocDocumentRentalSegUserAssignedCmm { get; set; }

         /// <summary>
         /// The in-use user group mirrors the assigned-user group above, including its nullable
         /// fields and its ignored password.
         /// </summary>
         public int DocDocumentRentalIdUserInUse { get; set; }

         public string DocDocumentRentalSegUserInUseUserCode { get; set; }

         public int? DocDocumentRentalSegUserInUseAttemptsFailed { get; set; }

         public int? DocDocumentRentalSegUserInUseNumberIncome { get; set; }

         public DateTime? DocDocumentRentalSegUserInUseDateLastIncomeDh { get; set; }

         public DateTime? DocDocumentRentalSegUserInUseDateTriedFailedDh { get; set; }

         /// <summary>
         /// Like the assigned user's password, this is skipped by System.Text.Json when writing and
         /// when reading JSON.
         /// </summary>
         [JsonIgnore]
         public string DocDocumentRentalSegUserInUsePassword { get; set; }

         public string DocDocumentRentalSegUserInUseName { get; set; }

         public string DocDocumentRentalSegUserInUseProfession { get; set; }

         public string DocDocumentRentalSegUserInUseAddress { get; set; }

         public string DocDocumentRentalSegUserInUsePhone { get; set; }

         public decimal? DocDocumentRentalSegUserInUseCostHour { get; set; }

         public double? DocDocumentRentalSegUserInUsePercentageCommission { get; set; }

         public bool? DocDocumentRentalSegUserInUseAccessAlive { get; set; }

         public bool? DocDocumentRentalSegUserInUseChangePassword { get; set; }

         public DateTime? DocDocumentRentalSegUserInUseDateLastChangePasswordDh { get; set; }

         public bool DocDocumentRentalSegUserInUseApplySurcharge { get; set; }

         public bool DocDocumentRentalSegUserInUseSex { get; set; }

         public int DocDocumentRentalSegUserInUseIdProfile { get; set; }

         public int DocDocumentRentalSegUserInUseIdJobtitle { get; set; }

         public int DocDocumentRentalSegUserInUseIdGroup { get; set; }

         public int DocDocumentRentalSegUserInUseIdZone { get; set; }

         public string DocDocumentRentalSegUserInUseIdentification { get; set; }

         public int DocDocumentRentalSegUserInUseIdUser { get; set; }

         public bool DocDocumentRentalSegUserInUseEnabled { get; set; }

         public string DocDocumentRentalSegUserInUseIdDevice { get; set; }

         public string DocDocumentRentalSegUserInUseCmm { get; set; }

         /// <summary>
         /// DocDocumentRentalCmm is a separate string from the top-level Cmm. The two are set
         /// independently.
         /// </summary>
         public string DocDocumentRentalCmm { get; set; }

         /// <summary>
         /// From here on, every string starts explicitly as null, the same value an uninitialized
         /// string property has. Besides the fields ViewDocDocumentRentalBaseObject also has, this
         /// block adds the phone, short name, abbreviation, colour and email strings.
         /// </summary>
         public string DocumentRental { get; set; } = null;

         public string DocDocumentRentalPrefix { get; set; } = null;

         public string DocDocumentRentalDocSubtypeDocumentSubtypeDocument { get; set; } = null;

         public string DocDocumentRentalDocSubtypeDocumentPrefix { get; set; } = null;

         public string DocDocumentRentalTerThirdClientThird { get; set; } = null;

         public string DocDocumentRentalTerThirdClientThirdNit { get; set; } = null;

         public string DocDocumentRentalTerThirdClientPhone { get; set; } = null;

         public string DocDocumentRentalTerThirdClientThirdNameShort { get; set; } = null;

         public string DocDocumentRentalDocDocumentParentDocument { get; set; } = null;

         public string DocDocumentRentalDocDocumentParentPrefix { get; set; } = null;

         public string DocDocumentRentalDocDocumentParentIdentifier { get; set; } = null;

         public string DocDocumentRentalTerThirdSupplierThird { get; set; } = null;

         public string DocDocumentRentalTerThirdSupplierThirdNit { get; set; } = null;

         public string DocDocumentRentalTerThirdSupplierPhone { get; set; } = null;

         public string DocDocumentRentalTerThirdSupplierThirdNameShort { get; set; } = null;

         public string DocDocumentRentalDocPriorityDocumentPriorityDocument { get; set; } = null;

         public string DocDocumentRentalGenCurrencyCurrency { get; set; } = null;

         public string DocDocumentRentalGenCurrencyAbbreviation { get; set; } = null;

         public string DocDocumentRentalDocStateTypeDocumentStateTypeDocument { get; set; } = null;

         public string DocDocumentRentalDocStateTypeDocumentColor { get; set; } = null;

         public string DocDocumentRentalDocReasonstateReasonstate { get; set; } = null;

         public string DocDocumentRentalSegUserAssignedUser { get; set; } = null;

         public string DocDocumentRentalSegUserAssignedEmail { get; set; } = null;

         public string DocDocumentRentalSegUserInUseUser { get; set; } = null;

         public string DocDocumentRentalSegUserInUseEmail { get; set; } = null;

         public string DocDocumentRentalIdentifier { get; set; } = null;

         public string Multicompany { get; set; } = null;

    }
}
