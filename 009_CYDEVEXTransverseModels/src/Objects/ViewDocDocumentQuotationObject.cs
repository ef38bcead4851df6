/*
 * Holds one quotation record as a flat bag of settable properties with no methods or behaviour of
 * its own. The quotation's own values sit beside copies of fields from related records, and each
 * related group shares a name prefix (TerBranch, EquEquipment, SegUserAdviser, or
 * DocDocumentQuotation followed by a sub-prefix such as TerThirdClient or DocDocumentParent). Each
 * related group comes right after an integer Id property, but nothing here links that Id to the
 * group's fields, so whoever fills the object must keep them consistent. The System.Text.Json
 * import is used only for the JsonIgnore attribute on the three password properties.
 */
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Every member is an auto-property with a public getter and setter. Instances are mutable and can
/// be built through the implicit parameterless constructor, either by object initializers or by a
/// serializer. Nothing is validated, so any field may be left at its default.
/// </summary>
public class ViewDocDocumentQuotationObject
{
    /// <summary>
    /// Id, Uid and Eid are independent identifiers. Nothing here derives one from another or checks
    /// that they agree.
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// Uid, Eid and DocDocumentQuotationDocumentCode have no initializer, and like the = null!
    /// properties they start as null until something assigns them.
    /// </summary>
    public string Uid { get; set; }
    public string Eid { get; set; }
    /// <summary>
    /// These creator and modifier ids are plain ints with no matching group of user fields, unlike
    /// IdUserAdviser, IdUserAssigned and IdUserInUse further down.
    /// </summary>
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    /// <summary>
    /// An unset non-nullable DateTime reads as DateTime.MinValue, not null, and System.Text.Json
    /// throws a JsonException when the JSON holds null for it. The same holds for every
    /// non-nullable DateTime, int, double and bool below.
    /// </summary>
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public int Version { get; set; }
    /// <summary>
    /// = null! only silences the nullable-reference analysis, and the property still holds null
    /// until assigned. For this and every later = null! property, the non-nullable annotation is a
    /// promise the filler must keep, not a runtime check.
    /// </summary>
    public string DocumentQuotation { get; set; } = null!;
    public int Validity { get; set; }
    /// <summary>
    /// IsAiu is stored beside the three Percentage/Value pairs, but no code here enables, clears or
    /// computes those pairs from it.
    /// </summary>
    public bool IsAiu { get; set; }
    /// <summary>
    /// Each Percentage/Value pair is a nullable double, so null stays distinct from 0. No Value is
    /// computed from its Percentage or from the totals, so the caller has to set both sides of each
    /// pair consistently.
    /// </summary>
    public double? PercentageTo { get; set; }
    public double? PercentageI { get; set; }
    public double? PercentageU { get; set; }
    public double? ValueTo { get; set; }
    public double? ValueI { get; set; }
    public double? ValueU { get; set; }
    public string Contact { get; set; } = null!;
    public string Jobtitle { get; set; } = null!;
    public string? Header { get; set; }
    public string? Conditions { get; set; }
    public string? Grades { get; set; }
    /// <summary>
    /// IdBranch is a separate int from TerBranchIdBranch inside the branch group, and assigning one
    /// does not update the other.
    /// </summary>
    public int IdBranch { get; set; }
    public string TerBranchBranch { get; set; } = null!;
    public string TerBranchBranchCode { get; set; } = null!;
    public string? TerBranchPhone { get; set; }
    public string? TerBranchContact { get; set; }
    public string? TerBranchFax { get; set; }
    public string? TerBranchEmail { get; set; }
    public string? TerBranchAddress { get; set; }
    public string? TerBranchJobtitle { get; set; }
    /// <summary>
    /// The three For* flags are independent bools, so a branch can carry any combination of them,
    /// including none.
    /// </summary>
    public bool TerBranchForSale { get; set; }
    public bool TerBranchForSupport { get; set; }
    public bool TerBranchForRental { get; set; }
    /// <summary>
    /// These branch reference ids are non-nullable ints, so an absent reference cannot be null and
    /// shows as 0 unless the filler sets it.
    /// </summary>
    public int TerBranchIdThird { get; set; }
    public int TerBranchIdZone { get; set; }
    public int TerBranchIdUserAdviser { get; set; }
    public int TerBranchIdUserTechnical { get; set; }
    public int TerBranchIdBranch { get; set; }
    public int TerBranchIdStateThird { get; set; }
    public string? TerBranchRecursivecode { get; set; }
    public string? TerBranchCmm { get; set; }
    /// <summary>
    /// IdEquipment and EquEquipmentIdEquipment are two independent properties with no code keeping
    /// them equal.
    /// </summary>
    public int IdEquipment { get; set; }
    public string EquEquipmentEquipment { get; set; } = null!;
    public string EquEquipmentEquipmentSerial { get; set; } = null!;
    public string EquEquipmentEquipmentCode { get; set; } = null!;
    public string? EquEquipmentNameContact { get; set; }
    public string? EquEquipmentPhoneContact { get; set; }
    public string? EquEquipmentLocation { get; set; }
    public string? EquEquipmentObservations { get; set; }
    /// <summary>
    /// The equipment dates are DateTime? and may be null, unlike the quotation's own dates, so
    /// readers must handle the missing case.
    /// </summary>
    public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
    public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
    public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
    /// <summary>
    /// Warranty hours may be null, but the horometer reading and average hours are plain doubles.
    /// An unset reading therefore shows as 0 and cannot be told apart from a real zero.
    /// </summary>
    public double? EquEquipmentHoursWarranty { get; set; }
    public DateTime? EquEquipmentLastReadingDh { get; set; }
    public double EquEquipmentHorometerCurrent { get; set; }
    public double EquEquipmentAverageHours { get; set; }
    /// <summary>
    /// EquEquipmentCost is decimal? while the quotation amounts are double. C# has no implicit
    /// conversion between the two, so arithmetic that mixes them needs an explicit cast, and
    /// double-to-decimal conversion may round.
    /// </summary>
    public decimal? EquEquipmentCost { get; set; }
    public DateTime? EquEquipmentDateImportDd { get; set; }
    public string? EquEquipmentWarrantyCancelled { get; set; }
    public int EquEquipmentIdCatalogEquipment { get; set; }
    public int EquEquipmentIdSystem { get; set; }
    public int EquEquipmentIdBranch { get; set; }
    public int EquEquipmentIdZone { get; set; }
    public int EquEquipmentIdVersionEquipment { get; set; }
    public int EquEquipmentIdThirdBuyer { get; set; }
    public int EquEquipmentIdThird { get; set; }
    public int EquEquipmentIdThirdService { get; set; }
    public int EquEquipmentIdEquipment { get; set; }
    public int EquEquipmentIdStateEquipment { get; set; }
    public int EquEquipmentIdCenterCost { get; set; }
    public string? EquEquipmentCmm { get; set; }
    /// <summary>
    /// IdUserAdviser opens the first of three user groups: Adviser, Assigned and InUse. They share
    /// the same member list in the same order, and a member added to one shape is absent from the
    /// others unless added there too.
    /// </summary>
    public int IdUserAdviser { get; set; }
    public string SegUserAdviserUser { get; set; } = null!;
    public string SegUserAdviserUserCode { get; set; } = null!;
    public string SegUserAdviserEmail { get; set; } = null!;
    public int? SegUserAdviserAttemptsFailed { get; set; }
    public int? SegUserAdviserNumberIncome { get; set; }
    public DateTime? SegUserAdviserDateLastIncomeDh { get; set; }
    public DateTime? SegUserAdviserDateTriedFailedDh { get; set; }
    /// <summary>
    /// JsonIgnore with no Condition makes System.Text.Json leave this password out of the JSON it
    /// writes and skip any incoming value, so it can only be set from code. All three user password
    /// properties carry the attribute. It belongs to System.Text.Json, so other serializers do not
    /// act on it.
    /// </summary>
    [JsonIgnore]
    public string? SegUserAdviserPassword { get; set; }
    public string SegUserAdviserName { get; set; } = null!;
    public string SegUserAdviserProfession { get; set; } = null!;
    public string SegUserAdviserAddress { get; set; } = null!;
    public string SegUserAdviserPhone { get; set; } = null!;
    /// <summary>
    /// CostHour is decimal? and PercentageCommission is double?, so turning a commission into an
    /// amount needs an explicit cast.
    /// </summary>
    public decimal? SegUserAdviserCostHour { get; set; }
    public double? SegUserAdviserPercentageCommission { get; set; }
    /// <summary>
    /// These nullable flags have three states, and null is not the same as false. Callers must
    /// decide how to treat null.
    /// </summary>
    public bool? SegUserAdviserAccessAlive { get; set; }
    public bool? SegUserAdviserChangePassword { get; set; }
    public DateTime? SegUserAdviserDateLastChangePasswordDh { get; set; }
    public bool SegUserAdviserApplySurcharge { get; set; }
    public bool SegUserAdviserSex { get; set; }
    public int SegUserAdviserIdProfile { get; set; }
    public int SegUserAdviserIdJobtitle { get; set; }
    public int SegUserAdviserIdGroup { get; set; }
    public int SegUserAdviserIdZone { get; set; }
    public string SegUserAdviserIdentification { get; set; } = null!;
    /// <summary>
    /// SegUserAdviserIdUser is stored separately from IdUserAdviser, with nothing tying the two
    /// together.
    /// </summary>
    public int SegUserAdviserIdUser { get; set; }
    public bool SegUserAdviserEnabled { get; set; }
    public string? SegUserAdviserIdDevice { get; set; }
    public string? SegUserAdviserCmm { get; set; }
    /// <summary>
    /// Email, Phone and Cmm carry no group prefix. They are separate from the same-named fields
    /// inside the branch, equipment, user and third-party groups.
    /// </summary>
    public string? Email { get; set; }
    public string? Phone { get; set; }
    public string? Cmm { get; set; }
    /// <summary>
    /// From here on, the DocDocumentQuotation prefix covers the quotation's own document fields and
    /// then, with an added sub-prefix, its related records.
    /// </summary>
    public string DocDocumentQuotationDocumentCode { get; set; }
    public int DocDocumentQuotationDocumentNumber { get; set; }
    /// <summary>
    /// Subtotal, Discount, Iva, Total, Cost and Costeffectiveness are independent doubles, and no
    /// code derives Total or Costeffectiveness from the others. A caller that edits one amount has
    /// to recompute the rest itself, and binary doubles may not hold decimal currency amounts
    /// exactly.
    /// </summary>
    public double DocDocumentQuotationSubtotal { get; set; }
    public double DocDocumentQuotationDiscount { get; set; }
    public double DocDocumentQuotationIva { get; set; }
    public double DocDocumentQuotationTotal { get; set; }
    public double DocDocumentQuotationCost { get; set; }
    public double DocDocumentQuotationCosteffectiveness { get; set; }
    /// <summary>
    /// Trm here and DocDocumentQuotationGenCurrencyChange further down are separate doubles, and no
    /// code keeps them equal.
    /// </summary>
    public double DocDocumentQuotationTrm { get; set; }
    /// <summary>
    /// None of the four quotation dates is nullable, so an unset date shows as DateTime.MinValue,
    /// and no ordering between them is checked.
    /// </summary>
    public DateTime DocDocumentQuotationDateDh { get; set; }
    public DateTime DocDocumentQuotationDateSuggestedDh { get; set; }
    public DateTime DocDocumentQuotationDateClosingDd { get; set; }
    public DateTime DocDocumentQuotationDateLimitDh { get; set; }
    /// <summary>
    /// The DocSubtypeDocument fields are a copy of the subtype record. Its Consecutive is only
    /// stored, and nothing here increments it when DocumentNumber is assigned.
    /// </summary>
    public int DocDocumentQuotationIdSubtypeDocument { get; set; }
    public string? DocDocumentQuotationDocSubtypeDocumentSubtypeDocumentCode { get; set; }
    public string DocDocumentQuotationDocSubtypeDocumentSubtypeDocument { get; set; } = null!;
    public string DocDocumentQuotationDocSubtypeDocumentPrefix { get; set; } = null!;
    public int DocDocumentQuotationDocSubtypeDocumentConsecutive { get; set; }
    public int DocDocumentQuotationDocSubtypeDocumentIdTypeDocument { get; set; }
    /// <summary>
    /// The subtype's bool settings are copied values only, and this class acts on none of them.
    /// </summary>
    public bool DocDocumentQuotationDocSubtypeDocumentSchedulePlanned { get; set; }
    public bool DocDocumentQuotationDocSubtypeDocumentAddApplicant { get; set; }
    public bool DocDocumentQuotationDocSubtypeDocumentSeeCenterCost { get; set; }
    public bool DocDocumentQuotationDocSubtypeDocumentSeeIncoterm { get; set; }
    public bool DocDocumentQuotationDocSubtypeDocumentValUrgent { get; set; }
    public bool DocDocumentQuotationDocSubtypeDocumentBlockDispatch { get; set; }
    public bool DocDocumentQuotationDocSubtypeDocumentCloseReq { get; set; }
    public bool DocDocumentQuotationDocSubtypeDocumentExecuteReturn { get; set; }
    public int DocDocumentQuotationDocSubtypeDocumentTypePayment { get; set; }
    public int DocDocumentQuotationDocSubtypeDocumentShowPendingDocument { get; set; }
    public bool DocDocumentQuotationDocSubtypeDocumentAmountAssistant { get; set; }
    public bool DocDocumentQuotationDocSubtypeDocumentShowValuesExecuted { get; set; }
    public int DocDocumentQuotationDocSubtypeDocumentFilesAttachmentsApp { get; set; }
    public string? DocDocumentQuotationDocSubtypeDocumentCmm { get; set; }
    /// <summary>
    /// The client group and the supplier group (TerThirdClient, TerThirdSupplier) share one member
    /// list and order. Their Is* flags are separate bools, so a third party can be any mix of
    /// client, supplier, conveyor, maker, own company and prospect.
    /// </summary>
    public int DocDocumentQuotationIdThirdClient { get; set; }
    public string DocDocumentQuotationTerThirdClientThird { get; set; } = null!;
    public string DocDocumentQuotationTerThirdClientThirdCode { get; set; } = null!;
    public string DocDocumentQuotationTerThirdClientThirdNit { get; set; } = null!;
    public string DocDocumentQuotationTerThirdClientPhone { get; set; } = null!;
    public string? DocDocumentQuotationTerThirdClientAddress { get; set; }
    public string? DocDocumentQuotationTerThirdClientContact { get; set; }
    public string? DocDocumentQuotationTerThirdClientFax { get; set; }
    public string? DocDocumentQuotationTerThirdClientEmail { get; set; }
    public string? DocDocumentQuotationTerThirdClientWebsite { get; set; }
    public string? DocDocumentQuotationTerThirdClientRepresentative { get; set; }
    public string? DocDocumentQuotationTerThirdClientGrades { get; set; }
    public bool DocDocumentQuotationTerThirdClientIsClient { get; set; }
    public bool DocDocumentQuotationTerThirdClientIsSupplier { get; set; }
    public bool DocDocumentQuotationTerThirdClientIsConveyor { get; set; }
    public bool DocDocumentQuotationTerThirdClientIsMaker { get; set; }
    public bool DocDocumentQuotationTerThirdClientIsCompanyOwn { get; set; }
    public string? DocDocumentQuotationTerThirdClientClassification { get; set; }
    public string DocDocumentQuotationTerThirdClientThirdNameShort { get; set; } = null!;
    public int DocDocumentQuotationTerThirdClientIdZone { get; set; }
    public int DocDocumentQuotationTerThirdClientIdStateThird { get; set; }
    public int DocDocumentQuotationTerThirdClientIdNatureThird { get; set; }
    public bool DocDocumentQuotationTerThirdClientIsProspect { get; set; }
    /// <summary>
    /// IdShapePay and TimeDelivery are the only nullable ints in the third-party shape, so only
    /// these two can mark an absent value as null rather than 0.
    /// </summary>
    public int? DocDocumentQuotationTerThirdClientIdShapePay { get; set; }
    public int? DocDocumentQuotationTerThirdClientTimeDelivery { get; set; }
    public string? DocDocumentQuotationTerThirdClientCmm { get; set; }
    /// <summary>
    /// DocDocumentParent holds a copy of another document's header, with the same actual and
    /// planned amount fields as the quotation. Its values are stored beside the quotation's rather
    /// than computed from them, so either set can change without the other.
    /// </summary>
    public int DocDocumentQuotationIdDocument { get; set; }
    public string DocDocumentQuotationDocDocumentParentDocument { get; set; } = null!;
    public string DocDocumentQuotationDocDocumentParentDocumentCode { get; set; } = null!;
    public string DocDocumentQuotationDocDocumentParentPrefix { get; set; } = null!;
    public int DocDocumentQuotationDocDocumentParentDocumentNumber { get; set; }
    public string DocDocumentQuotationDocDocumentParentIdentifier { get; set; } = null!;
    public double DocDocumentQuotationDocDocumentParentSubtotal { get; set; }
    public double DocDocumentQuotationDocDocumentParentDiscount { get; set; }
    public double DocDocumentQuotationDocDocumentParentIva { get; set; }
    public double DocDocumentQuotationDocDocumentParentTotal { get; set; }
    public double DocDocumentQuotationDocDocumentParentCost { get; set; }
    public double DocDocumentQuotationDocDocumentParentCosteffectiveness { get; set; }
    public double DocDocumentQuotationDocDocumentParentTrm { get; set; }
    public DateTime DocDocumentQuotationDocDocumentParentDateDh { get; set; }
    public DateTime DocDocumentQuotationDocDocumentParentDateSuggestedDh { get; set; }
    public DateTime DocDocumentQuotationDocDocumentParentDateClosingDd { get; set; }
    public DateTime DocDocumentQuotationDocDocumentParentDateLimitDh { get; set; }
    public int DocDocumentQuotationDocDocumentParentIdSubtypeDocument { get; set; }
    public int DocDocumentQuotationDocDocumentParentIdThirdClient { get; set; }
    public int DocDocumentQuotationDocDocumentParentIdDocument { get; set; }
    public int DocDocumentQuotationDocDocumentParentIdThirdSupplier { get; set; }
    public int DocDocumentQuotationDocDocumentParentIdPriorityDocument { get; set; }
    public int DocDocumentQuotationDocDocumentParentIdCurrency { get; set; }
    public int DocDocumentQuotationDocDocumentParentIdStateTypeDocument { get; set; }
    public int DocDocumentQuotationDocDocumentParentIdReasonstate { get; set; }
    public double DocDocumentQuotationDocDocumentParentSubtotalPlanned { get; set; }
    public double DocDocumentQuotationDocDocumentParentDiscountPlanned { get; set; }
    public double DocDocumentQuotationDocDocumentParentIvaPlanned { get; set; }
    public double DocDocumentQuotationDocDocumentParentTotalPlanned { get; set; }
    public double DocDocumentQuotationDocDocumentParentCostPlanned { get; set; }
    public int DocDocumentQuotationDocDocumentParentIdUserAssigned { get; set; }
    public int DocDocumentQuotationDocDocumentParentIdUserInUse { get; set; }
    public string? DocDocumentQuotationDocDocumentParentCmm { get; set; }
    /// <summary>
    /// The supplier group has the same shape as the client group. A supplier left unset keeps 0
    /// ids, false flags, null strings and MinValue-free nulls only where types are nullable.
    /// </summary>
    public int DocDocumentQuotationIdThirdSupplier { get; set; }
    public string DocDocumentQuotationTerThirdSupplierThird { get; set; } = null!;
    public string DocDocumentQuotationTerThirdSupplierThirdCode { get; set; } = null!;
    public string DocDocumentQuotationTerThirdSupplierThirdNit { get; set; } = null!;
    public string DocDocumentQuotationTerThirdSupplierPhone { get; set; } = null!;
    public string? DocDocumentQuotationTerThirdSupplierAddress { get; set; }
    public string? DocDocumentQuotationTerThirdSupplierContact { get; set; }
    public string? DocDocumentQuotationTerThirdSupplierFax { get; set; }
    public string? DocDocumentQuotationTerThirdSupplierEmail { get; set; }
    public string? DocDocumentQuotationTerThirdSupplierWebsite { get; set; }
    public string? DocDocumentQuotationTerThirdSupplierRepresentative { get; set; }
    public string? DocDocumentQuotationTerThirdSupplierGrades { get; set; }
    public bool DocDocumentQuotationTerThirdSupplierIsClient { get; set; }
    public bool DocDocumentQuotationTerThirdSupplierIsSupplier { get; set; }
    public bool DocDocumentQuotationTerThirdSupplierIsConveyor { get; set; }
    public bool DocDocumentQuotationTerThirdSupplierIsMaker { get; set; }
    public bool DocDocumentQuotationTerThirdSupplierIsCompanyOwn { get; set; }
    public string? DocDocumentQuotationTerThirdSupplierClassification { get; set; }
    public string DocDocumentQuotationTerThirdSupplierThirdNameShort { get; set; } = null!;
    public int DocDocumentQuotationTerThirdSupplierIdZone { get; set; }
    public int DocDocumentQuotationTerThirdSupplierIdStateThird { get; set; }
    public int DocDocumentQuotationTerThirdSupplierIdNatureThird { get; set; }
    public bool DocDocumentQuotationTerThirdSupplierIsProspect { get; set; }
    public int? DocDocumentQuotationTerThirdSupplierIdShapePay { get; set; }
    public int? DocDocumentQuotationTerThirdSupplierTimeDelivery { get; set; }
    public string? DocDocumentQuotationTerThirdSupplierCmm { get; set; }
    public int DocDocumentQuotationIdPriorityDocument { get; set; }
    public string DocDocumentQuotationDocPriorityDocumentPriorityDocumentCode { get; set; } = null!;
    public string DocDocumentQuotationDocPriorityDocumentPriorityDocument { get; set; } = null!;
    public int DocDocumentQuotationDocPriorityDocumentTimeResponse { get; set; }
    public int DocDocumentQuotationDocPriorityDocumentIdTypeDocument { get; set; }
    public int DocDocumentQuotationDocPriorityDocumentIdStrategyPriority { get; set; }
    /// <summary>
    /// The priority's Order is int? while the state type's Order further down is a plain int, so
    /// only the priority can report a missing order as null.
    /// </summary>
    public int? DocDocumentQuotationDocPriorityDocumentOrder { get; set; }
    public string? DocDocumentQuotationDocPriorityDocumentCmm { get; set; }
    /// <summary>
    /// The currency group's Change is stored as copied and is not applied to any amount in this
    /// class.
    /// </summary>
    public int DocDocumentQuotationIdCurrency { get; set; }
    public string DocDocumentQuotationGenCurrencyCurrency { get; set; } = null!;
    public string DocDocumentQuotationGenCurrencyCurrencyCode { get; set; } = null!;
    public string DocDocumentQuotationGenCurrencyAbbreviation { get; set; } = null!;
    public double DocDocumentQuotationGenCurrencyChange { get; set; }
    public string? DocDocumentQuotationGenCurrencyCmm { get; set; }
    public int DocDocumentQuotationIdStateTypeDocument { get; set; }
    public string DocDocumentQuotationDocStateTypeDocumentStateTypeDocument { get; set; } = null!;
    public string DocDocumentQuotationDocStateTypeDocumentStateTypeDocumentCode { get; set; } = null!;
    /// <summary>
    /// Flags such as EditDocument, CanReturn, ObservationsMandatory and ReasonMandatory are only
    /// stored. Nothing in this class blocks edits or checks that a reason is present when they
    /// require it.
    /// </summary>
    public bool DocDocumentQuotationDocStateTypeDocumentAffectsIndicator { get; set; }
    public bool DocDocumentQuotationDocStateTypeDocumentEditDocument { get; set; }
    public int DocDocumentQuotationDocStateTypeDocumentOrder { get; set; }
    public bool DocDocumentQuotationDocStateTypeDocumentCanReturn { get; set; }
    public bool DocDocumentQuotationDocStateTypeDocumentAffectsInventory { get; set; }
    public int DocDocumentQuotationDocStateTypeDocumentIdTypeDocument { get; set; }
    public string DocDocumentQuotationDocStateTypeDocumentDescription { get; set; } = null!;
    public bool DocDocumentQuotationDocStateTypeDocumentObservationsMandatory { get; set; }
    public bool DocDocumentQuotationDocStateTypeDocumentReasonMandatory { get; set; }
    public string DocDocumentQuotationDocStateTypeDocumentColor { get; set; } = null!;
    public string? DocDocumentQuotationDocStateTypeDocumentCmm { get; set; }
    public int DocDocumentQuotationIdReasonstate { get; set; }
    public string DocDocumentQuotationDocReasonstateReasonstateCode { get; set; } = null!;
    public string DocDocumentQuotationDocReasonstateReasonstate { get; set; } = null!;
    /// <summary>
    /// The reason record carries its own IdStateTypeDocument, and nothing here checks that it
    /// matches DocDocumentQuotationIdStateTypeDocument.
    /// </summary>
    public int DocDocumentQuotationDocReasonstateIdStateTypeDocument { get; set; }
    public string? DocDocumentQuotationDocReasonstateCmm { get; set; }
    /// <summary>
    /// The planned amounts are separate from the actual Subtotal, Discount, Iva, Total and Cost
    /// above, and no code here compares them or copies between them.
    /// </summary>
    public double DocDocumentQuotationSubtotalPlanned { get; set; }
    public double DocDocumentQuotationDiscountPlanned { get; set; }
    public double DocDocumentQuotationIvaPlanned { get; set; }
    public double DocDocumentQuotationTotalPlanned { get; set; }
    public double DocDocumentQuotationCostPlanned { get; set; }
    /// <summary>
    /// IdUserAssigned and the SegUserAssigned group follow the adviser shape member for member, and
    /// the two ids (this one and SegUserAssignedIdUser) are not kept in sync.
    /// </summary>
    public int DocDocumentQuotationIdUserAssigned { get; set; }
    public string DocDocumentQuotationSegUserAssignedUser { get; set; } = null!;
    public string DocDocumentQuotationSegUserAssignedUserCode { get; set; } = null!;
    public string DocDocumentQuotationSegUserAssignedEmail { get; set; } = null!;
    public int? DocDocumentQuotationSegUserAssignedAttemptsFailed { get; set; }
    public int? DocDocumentQuotationSegUserAssignedNumberIncome { get; set; }
    public DateTime? DocDocumentQuotationSegUserAssignedDateLastIncomeDh { get; set; }
    public DateTime? DocDocumentQuotationSegUserAssignedDateTriedFailedDh { get; set; }
    /// <summary>
    /// Like the adviser password, System.Text.Json neither writes nor reads this property.
    /// </summary>
    [JsonIgnore]
    public string? DocDocumentQuotationSegUserAssignedPassword { get; set; }
    public string DocDocumentQuotationSegUserAssignedName { get; set; } = null!;
    public string DocDocumentQuotationSegUserAssignedProfession { get; set; } = null!;
    public string DocDocumentQuotationSegUserAssignedAddress { get; set; } = null!;
    public string DocDocumentQuotationSegUserAssignedPhone { get; set; } = null!;
    public decimal? DocDocumentQuotationSegUserAssignedCostHour { get; set; }
    public double? DocDocumentQuotationSegUserAssignedPercentageCommission { get; set; }
    public bool? DocDocumentQuotationSegUserAssignedAccessAlive { get; set; }
    public bool? DocDocumentQuotationSegUserAssignedChangePassword { get; set; }
    public DateTime? DocDocumentQuotationSegUserAssignedDateLastChangePasswordDh { get; set; }
    public bool DocDocumentQuotationSegUserAssignedApplySurcharge { get; set; }
    public bool DocDocumentQuotationSegUserAssignedSex { get; set; }
    public int DocDocumentQuotationSegUserAssignedIdProfile { get; set; }
    public int DocDocumentQuotationSegUserAssignedIdJobtitle { get; set; }
    public int DocDocumentQuotationSegUserAssignedIdGroup { get; set; }
    public int DocDocumentQuotationSegUserAssignedIdZone { get; set; }
    public string DocDocumentQuotationSegUserAssignedIdentification { get; set; } = null!;
    public int DocDocumentQuotationSegUserAssignedIdUser { get; set; }
    public bool DocDocumentQuotationSegUserAssignedEnabled { get; set; }
    public string? DocDocumentQuotationSegUserAssignedIdDevice { get; set; }
    public string? DocDocumentQuotationSegUserAssignedCmm { get; set; }
    /// <summary>
    /// IdUserInUse and its SegUserInUse group are plain values. Setting them does not touch the
    /// parent document's IdUserInUse or any other record.
    /// </summary>
    public int DocDocumentQuotationIdUserInUse { get; set; }
    public string DocDocumentQuotationSegUserInUseUser { get; set; } = null!;
    public string DocDocumentQuotationSegUserInUseUserCode { get; set; } = null!;
    public string DocDocumentQuotationSegUserInUseEmail { get; set; } = null!;
    public int? DocDocumentQuotationSegUserInUseAttemptsFailed { get; set; }
    public int? DocDocumentQuotationSegUserInUseNumberIncome { get; set; }
    public DateTime? DocDocumentQuotationSegUserInUseDateLastIncomeDh { get; set; }
    public DateTime? DocDocumentQuotationSegUserInUseDateTriedFailedDh { get; set; }
    /// <summary>
    /// Excluded from System.Text.Json output and input, as with the other two user passwords.
    /// </summary>
    [JsonIgnore]
    public string? DocDocumentQuotationSegUserInUsePassword { get; set; }
    public string DocDocumentQuotationSegUserInUseName { get; set; } = null!;
    public string DocDocumentQuotationSegUserInUseProfession { get; set; } = null!;
    public string DocDocumentQuotationSegUserInUseAddress { get; set; } = null!;
    public string DocDocumentQuotationSegUserInUsePhone { get; set; } = null!;
    public decimal? DocDocumentQuotationSegUserInUseCostHour { get; set; }
    public double? DocDocumentQuotationSegUserInUsePercentageCommission { get; set; }
    public bool? DocDocumentQuotationSegUserInUseAccessAlive { get; set; }
    public bool? DocDocumentQuotationSegUserInUseChangePassword { get; set; }
    public DateTime? DocDocumentQuotationSegUserInUseDateLastChangePasswordDh { get; set; }
    public bool DocDocumentQuotationSegUserInUseApplySurcharge { get; set; }
    public bool DocDocumentQuotationSegUserInUseSex { get; set; }
    public int DocDocumentQuotationSegUserInUseIdProfile { get; set; }
    public int DocDocumentQuotationSegUserInUseIdJobtitle { get; set; }
    public int DocDocumentQuotationSegUserInUseIdGroup { get; set; }
    public int DocDocumentQuotationSegUserInUseIdZone { get; set; }
    public string DocDocumentQuotationSegUserInUseIdentification { get; set; } = null!;
    public int DocDocumentQuotationSegUserInUseIdUser { get; set; }
    public bool DocDocumentQuotationSegUserInUseEnabled { get; set; }
    public string? DocDocumentQuotationSegUserInUseIdDevice { get; set; }
    public string? DocDocumentQuotationSegUserInUseCmm { get; set; }
    public string? DocDocumentQuotationCmm { get; set; }
    /// <summary>
    /// DocDocumentQuotationPrefix is nullable while DocDocumentQuotationIdentifier is not. Nothing
    /// here builds the identifier from the prefix and DocumentNumber, so it must be supplied
    /// already formed.
    /// </summary>
    public string? DocDocumentQuotationPrefix { get; set; }
    public string DocDocumentQuotationIdentifier { get; set; } = null!;
    /// <summary>
    /// Multicompany is an optional string that no code in this class reads or checks.
    /// </summary>
    public string? Multicompany { get; set; }
}
