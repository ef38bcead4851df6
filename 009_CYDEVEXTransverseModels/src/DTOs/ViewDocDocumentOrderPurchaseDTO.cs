/*
 * Holds one flattened row for read queries about a purchase order. The order's own columns come
 * first, then groups of columns from related records, each group named by a shared prefix and
 * placed after the Id property that links to it. The class has no methods, constructors or checks,
 * so whatever fills it sets each property, and anything left unset keeps its default. The two user
 * groups use one field list, and the client and supplier groups use another, so changing one shape
 * usually needs the same change in its twin. The only serialization markup is JsonIgnore on the
 * two user password properties.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// DTO de vista para consultas
    /// </summary>
    public class ViewDocDocumentOrderPurchaseDTO
    {
        
        /// <summary>
        /// Key of the order row; as an int it reads 0 when the filler never sets it.
        /// </summary>
        public int Id { get; set; }        
        /// <summary>
        /// Declared non-nullable but starts as null: the null! only silences the compiler, so an
        /// instance built without assigning it still holds null, and calling a string method on it
        /// throws NullReferenceException.
        /// </summary>
        public string PhoneDelivery { get; set; } = null!;        
        public string AddressDelivery { get; set; } = null!;        
        public string Subject { get; set; } = null!;        
        /// <summary>
        /// Nullable on purpose, so null is an expected value here and readers must handle it before
        /// using the text.
        /// </summary>
        public string? Observations { get; set; } = null;        
        /// <summary>
        /// A non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null,
        /// and "no date" cannot be told apart from that minimum.
        /// </summary>
        public DateTime DatePayDd { get; set; }        
        public string Applicant { get; set; } = null!;
        /// <summary>
        /// Starts as null like the other reference properties; nothing here requires it to be
        /// filled.
        /// </summary>
        public string DocumentOrderPurchase { get; set; } = null;
        public string? Cmm { get; set; } = null;
        /// <summary>
        /// The DocShapePay properties that follow describe the record this Id points to; nothing in
        /// the class checks that they belong to the same record, so the filler must keep them
        /// consistent.
        /// </summary>
        public int IdShapePay { get; set; }        
        public string DocShapePayShapePayCode { get; set; } = null!;
        public string DocShapePayShapePay { get; set; } = null;
        /// <summary>
        /// Nullable, so a missing count stays null instead of reading as 0 days.
        /// </summary>
        public int? DocShapePayDaysPay { get; set; } = null;
        public string? DocShapePayCmm { get; set; } = null;
        /// <summary>
        /// Heads the TerBranch group that runs through TerBranchCmm; every column in that group
        /// comes from the record this Id names.
        /// </summary>
        public int IdBranch { get; set; }        
        public string TerBranchBranchCode { get; set; } = null!;
        public string TerBranchBranch { get; set; } = null;
        public string TerBranchPhone { get; set; } = null;
        public string TerBranchContact { get; set; } = null!;
        public string? TerBranchFax { get; set; } = null;
        public string TerBranchEmail { get; set; } = null!;
        public string TerBranchAddress { get; set; } = null!;
        /// <summary>
        /// Three independent bool flags; several can be true at once, and the class enforces no
        /// combination.
        /// </summary>
        public bool TerBranchForSale { get; set; }        
        public bool TerBranchForSupport { get; set; }        
        public bool TerBranchForRental { get; set; }        
        /// <summary>
        /// Further links held only as plain int keys; their records are not expanded into this
        /// object.
        /// </summary>
        public int TerBranchIdThird { get; set; }        
        public int TerBranchIdZone { get; set; }        
        public int TerBranchIdUserAdviser { get; set; }        
        public int TerBranchIdUserTechnical { get; set; }        
        /// <summary>
        /// A separate property from IdBranch above; the class does not tie the two values together,
        /// so code comparing them must read both explicitly.
        /// </summary>
        public int TerBranchIdBranch { get; set; }        
        public int TerBranchIdStateThird { get; set; }        
        public string TerBranchRecursivecode { get; set; } = null!;
        public string TerBranchJobtitle { get; set; } = null;
        public string? TerBranchCmm { get; set; } = null;
        /// <summary>
        /// Starts the DocDocumentOrderPurchase group, the document columns that
        /// ViewDocDocumentOrderPurchaseFullDTO carries without the prefix; mapping between the two
        /// classes pairs these by suffix.
        /// </summary>
        public string DocDocumentOrderPurchaseDocumentCode { get; set; } = null!;
        public string DocDocumentOrderPurchasePrefix { get; set; } = null;
        public int DocDocumentOrderPurchaseDocumentNumber { get; set; }        
        /// <summary>
        /// Amounts are double and default to 0; no property here computes one amount from the
        /// others, so each value is exactly what the filler wrote.
        /// </summary>
        public double DocDocumentOrderPurchaseSubtotal { get; set; }        
        public double DocDocumentOrderPurchaseDiscount { get; set; }        
        public double DocDocumentOrderPurchaseIva { get; set; }        
        public double DocDocumentOrderPurchaseTotal { get; set; }        
        public double DocDocumentOrderPurchaseCost { get; set; }        
        public double DocDocumentOrderPurchaseCosteffectiveness { get; set; }        
        public double DocDocumentOrderPurchaseTrm { get; set; }        
        /// <summary>
        /// Four non-nullable dates; each one reads DateTime.MinValue when the source leaves it
        /// empty.
        /// </summary>
        public DateTime DocDocumentOrderPurchaseDateDh { get; set; }        
        public DateTime DocDocumentOrderPurchaseDateSuggestedDh { get; set; }        
        public DateTime DocDocumentOrderPurchaseDateClosingDd { get; set; }        
        public DateTime DocDocumentOrderPurchaseDateLimitDh { get; set; }        
        /// <summary>
        /// Heads the nested DocSubtypeDocument group, whose names stack both prefixes; its flags
        /// and settings describe the subtype this Id refers to.
        /// </summary>
        public int DocDocumentOrderPurchaseIdSubtypeDocument { get; set; }        
        public string DocDocumentOrderPurchaseDocSubtypeDocumentSubtypeDocumentCode { get; set; } = null!;
        public string DocDocumentOrderPurchaseDocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public int DocDocumentOrderPurchaseDocSubtypeDocumentConsecutive { get; set; }        
        public string DocDocumentOrderPurchaseDocSubtypeDocumentPrefix { get; set; } = null;
        public int DocDocumentOrderPurchaseDocSubtypeDocumentIdTypeDocument { get; set; }        
        /// <summary>
        /// Subtype switches held as bool, so a missing source value reads as false.
        /// </summary>
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentSchedulePlanned { get; set; }        
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentAddApplicant { get; set; }        
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentSeeCenterCost { get; set; }        
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentSeeIncoterm { get; set; }        
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentValUrgent { get; set; }        
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentBlockDispatch { get; set; }        
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentCloseReq { get; set; }        
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentExecuteReturn { get; set; }        
        /// <summary>
        /// Held as int, not bool like the neighbouring switches, so code reading it compares
        /// numbers.
        /// </summary>
        public int DocDocumentOrderPurchaseDocSubtypeDocumentTypePayment { get; set; }        
        public int DocDocumentOrderPurchaseDocSubtypeDocumentShowPendingDocument { get; set; }        
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentAmountAssistant { get; set; }        
        public bool DocDocumentOrderPurchaseDocSubtypeDocumentShowValuesExecuted { get; set; }        
        public int DocDocumentOrderPurchaseDocSubtypeDocumentFilesAttachmentsApp { get; set; }        
        public string DocDocumentOrderPurchaseDocSubtypeDocumentCmm { get; set; } = null!;
        /// <summary>
        /// Heads the TerThirdClient group, whose field list matches the TerThirdSupplier group
        /// field for field; keep both in step when one changes.
        /// </summary>
        public int DocDocumentOrderPurchaseIdThirdClient { get; set; }        
        public string DocDocumentOrderPurchaseTerThirdClientThird { get; set; } = null;
        public string DocDocumentOrderPurchaseTerThirdClientThirdNit { get; set; } = null;
        public string DocDocumentOrderPurchaseTerThirdClientThirdCode { get; set; } = null!;
        public string DocDocumentOrderPurchaseTerThirdClientAddress { get; set; } = null!;
        public string DocDocumentOrderPurchaseTerThirdClientPhone { get; set; } = null;
        public string? DocDocumentOrderPurchaseTerThirdClientContact { get; set; } = null;
        public string? DocDocumentOrderPurchaseTerThirdClientFax { get; set; } = null;
        public string DocDocumentOrderPurchaseTerThirdClientEmail { get; set; } = null!;
        public string? DocDocumentOrderPurchaseTerThirdClientWebsite { get; set; } = null;
        public string? DocDocumentOrderPurchaseTerThirdClientRepresentative { get; set; } = null;
        public string? DocDocumentOrderPurchaseTerThirdClientGrades { get; set; } = null;
        /// <summary>
        /// Role flags are independent bools, so one third can be client, supplier and maker at
        /// once; nothing here restricts that.
        /// </summary>
        public bool DocDocumentOrderPurchaseTerThirdClientIsClient { get; set; }        
        public bool DocDocumentOrderPurchaseTerThirdClientIsSupplier { get; set; }        
        public bool DocDocumentOrderPurchaseTerThirdClientIsConveyor { get; set; }        
        public bool DocDocumentOrderPurchaseTerThirdClientIsMaker { get; set; }        
        public bool DocDocumentOrderPurchaseTerThirdClientIsCompanyOwn { get; set; }        
        public string DocDocumentOrderPurchaseTerThirdClientClassification { get; set; } = null!;
        public int DocDocumentOrderPurchaseTerThirdClientIdZone { get; set; }        
        public int DocDocumentOrderPurchaseTerThirdClientIdStateThird { get; set; }        
        public int DocDocumentOrderPurchaseTerThirdClientIdNatureThird { get; set; }        
        public string DocDocumentOrderPurchaseTerThirdClientThirdNameShort { get; set; } = null;
        public bool DocDocumentOrderPurchaseTerThirdClientIsProspect { get; set; }        
        /// <summary>
        /// Nullable, unlike the group's other Ids and counts, so code reading it must handle null
        /// before using it as a key or a number.
        /// </summary>
        public int? DocDocumentOrderPurchaseTerThirdClientIdShapePay { get; set; }        
        public int? DocDocumentOrderPurchaseTerThirdClientTimeDelivery { get; set; }        
        public string DocDocumentOrderPurchaseTerThirdClientCmm { get; set; } = null!;
        /// <summary>
        /// Heads the DocDocumentParent group: the same document columns as this order, read from
        /// the record this Id names.
        /// </summary>
        public int DocDocumentOrderPurchaseIdDocument { get; set; }        
        public string DocDocumentOrderPurchaseDocDocumentParentDocumentCode { get; set; } = null!;
        public string DocDocumentOrderPurchaseDocDocumentParentDocument { get; set; } = null;
        public int DocDocumentOrderPurchaseDocDocumentParentDocumentNumber { get; set; }        
        public string DocDocumentOrderPurchaseDocDocumentParentPrefix { get; set; } = null;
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
        /// <summary>
        /// The parent's own links stay bare int keys; only this order's links are expanded into
        /// joined columns.
        /// </summary>
        public int DocDocumentOrderPurchaseDocDocumentParentIdSubtypeDocument { get; set; }        
        public int DocDocumentOrderPurchaseDocDocumentParentIdThirdClient { get; set; }        
        public int DocDocumentOrderPurchaseDocDocumentParentIdDocument { get; set; }        
        public int DocDocumentOrderPurchaseDocDocumentParentIdThirdSupplier { get; set; }        
        public int DocDocumentOrderPurchaseDocDocumentParentIdPriorityDocument { get; set; }        
        public int DocDocumentOrderPurchaseDocDocumentParentIdCurrency { get; set; }        
        public int DocDocumentOrderPurchaseDocDocumentParentIdStateTypeDocument { get; set; }        
        public int DocDocumentOrderPurchaseDocDocumentParentIdReasonstate { get; set; }        
        public string DocDocumentOrderPurchaseDocDocumentParentIdentifier { get; set; } = null;
        /// <summary>
        /// The parent's planned figures, kept separate from its actual ones above, with no
        /// derivation between them.
        /// </summary>
        public double DocDocumentOrderPurchaseDocDocumentParentSubtotalPlanned { get; set; }        
        public double DocDocumentOrderPurchaseDocDocumentParentDiscountPlanned { get; set; }        
        public double DocDocumentOrderPurchaseDocDocumentParentIvaPlanned { get; set; }        
        public double DocDocumentOrderPurchaseDocDocumentParentTotalPlanned { get; set; }        
        public double DocDocumentOrderPurchaseDocDocumentParentCostPlanned { get; set; }        
        public int DocDocumentOrderPurchaseDocDocumentParentIdUserAssigned { get; set; }        
        public int DocDocumentOrderPurchaseDocDocumentParentIdUserInUse { get; set; }        
        public string? DocDocumentOrderPurchaseDocDocumentParentCmm { get; set; } = null!;
        /// <summary>
        /// Heads the TerThirdSupplier group, laid out like the client group at IdThirdClient; the
        /// two Ids can differ, so each group reflects its own record.
        /// </summary>
        public int DocDocumentOrderPurchaseIdThirdSupplier { get; set; }        
        public string DocDocumentOrderPurchaseTerThirdSupplierThird { get; set; } = null;
        public string DocDocumentOrderPurchaseTerThirdSupplierThirdNit { get; set; } = null;
        public string DocDocumentOrderPurchaseTerThirdSupplierThirdCode { get; set; } = null!;
        public string DocDocumentOrderPurchaseTerThirdSupplierAddress { get; set; } = null!;
        public string DocDocumentOrderPurchaseTerThirdSupplierPhone { get; set; } = null;
        public string? DocDocumentOrderPurchaseTerThirdSupplierContact { get; set; } = null;
        public string? DocDocumentOrderPurchaseTerThirdSupplierFax { get; set; } = null;
        public string DocDocumentOrderPurchaseTerThirdSupplierEmail { get; set; } = null!;
        public string? DocDocumentOrderPurchaseTerThirdSupplierWebsite { get; set; } = null;
        public string? DocDocumentOrderPurchaseTerThirdSupplierRepresentative { get; set; } = null;
        public string? DocDocumentOrderPurchaseTerThirdSupplierGrades { get; set; } = null;
        public bool DocDocumentOrderPurchaseTerThirdSupplierIsClient { get; set; }        
        public bool DocDocumentOrderPurchaseTerThirdSupplierIsSupplier { get; set; }        
        public bool DocDocumentOrderPurchaseTerThirdSupplierIsConveyor { get; set; }        
        public bool DocDocumentOrderPurchaseTerThirdSupplierIsMaker { get; set; }        
        public bool DocDocumentOrderPurchaseTerThirdSupplierIsCompanyOwn { get; set; }        
        public string DocDocumentOrderPurchaseTerThirdSupplierClassification { get; set; } = null!;
        public int DocDocumentOrderPurchaseTerThirdSupplierIdZone { get; set; }        
        public int DocDocumentOrderPurchaseTerThirdSupplierIdStateThird { get; set; }        
        public int DocDocumentOrderPurchaseTerThirdSupplierIdNatureThird { get; set; }        
        public string DocDocumentOrderPurchaseTerThirdSupplierThirdNameShort { get; set; } = null;
        public bool DocDocumentOrderPurchaseTerThirdSupplierIsProspect { get; set; }        
        public int? DocDocumentOrderPurchaseTerThirdSupplierIdShapePay { get; set; }        
        public int? DocDocumentOrderPurchaseTerThirdSupplierTimeDelivery { get; set; }        
        public string DocDocumentOrderPurchaseTerThirdSupplierCmm { get; set; } = null!;
        /// <summary>
        /// Heads the priority group; its Order is nullable, while TimeResponse is a plain int that
        /// defaults to 0.
        /// </summary>
        public int DocDocumentOrderPurchaseIdPriorityDocument { get; set; }        
        public string DocDocumentOrderPurchaseDocPriorityDocumentPriorityDocumentCode { get; set; } = null!;
        public string DocDocumentOrderPurchaseDocPriorityDocumentPriorityDocument { get; set; } = null;
        public int DocDocumentOrderPurchaseDocPriorityDocumentTimeResponse { get; set; }        
        public int DocDocumentOrderPurchaseDocPriorityDocumentIdTypeDocument { get; set; }        
        public int DocDocumentOrderPurchaseDocPriorityDocumentIdStrategyPriority { get; set; }        
        /// <summary>
        /// Null when the priority has no order value, which keeps it distinct from an order of 0.
        /// </summary>
        public int? DocDocumentOrderPurchaseDocPriorityDocumentOrder { get; set; }        
        public string DocDocumentOrderPurchaseDocPriorityDocumentCmm { get; set; } = null!;
        /// <summary>
        /// Heads the currency group; Change is a double that defaults to 0 when the currency
        /// columns are not filled.
        /// </summary>
        public int DocDocumentOrderPurchaseIdCurrency { get; set; }        
        public string DocDocumentOrderPurchaseGenCurrencyCurrencyCode { get; set; } = null!;
        public string DocDocumentOrderPurchaseGenCurrencyCurrency { get; set; } = null;
        public string DocDocumentOrderPurchaseGenCurrencyAbbreviation { get; set; } = null;
        public double DocDocumentOrderPurchaseGenCurrencyChange { get; set; }        
        public string DocDocumentOrderPurchaseGenCurrencyCmm { get; set; } = null!;
        /// <summary>
        /// Heads the state group, whose bool flags each default to false when unset.
        /// </summary>
        public int DocDocumentOrderPurchaseIdStateTypeDocument { get; set; }        
        public string DocDocumentOrderPurchaseDocStateTypeDocumentStateTypeDocumentCode { get; set; } = null!;
        public string DocDocumentOrderPurchaseDocStateTypeDocumentStateTypeDocument { get; set; } = null;
        public bool DocDocumentOrderPurchaseDocStateTypeDocumentAffectsIndicator { get; set; }        
        public bool DocDocumentOrderPurchaseDocStateTypeDocumentEditDocument { get; set; }        
        public int DocDocumentOrderPurchaseDocStateTypeDocumentOrder { get; set; }        
        public bool DocDocumentOrderPurchaseDocStateTypeDocumentCanReturn { get; set; }        
        public bool DocDocumentOrderPurchaseDocStateTypeDocumentAffectsInventory { get; set; }        
        /// <summary>
        /// Color arrives as plain text and is not parsed or checked here.
        /// </summary>
        public string DocDocumentOrderPurchaseDocStateTypeDocumentColor { get; set; } = null;
        public int DocDocumentOrderPurchaseDocStateTypeDocumentIdTypeDocument { get; set; }        
        public string DocDocumentOrderPurchaseDocStateTypeDocumentDescription { get; set; } = null!;
        public bool DocDocumentOrderPurchaseDocStateTypeDocumentObservationsMandatory { get; set; }        
        public bool DocDocumentOrderPurchaseDocStateTypeDocumentReasonMandatory { get; set; }        
        public string DocDocumentOrderPurchaseDocStateTypeDocumentCmm { get; set; } = null!;
        /// <summary>
        /// Heads the reason group; its IdStateTypeDocument is a separate property from this order's
        /// IdStateTypeDocument, and the class does not require them to match.
        /// </summary>
        public int DocDocumentOrderPurchaseIdReasonstate { get; set; }        
        public string DocDocumentOrderPurchaseDocReasonstateReasonstateCode { get; set; } = null!;
        public string DocDocumentOrderPurchaseDocReasonstateReasonstate { get; set; } = null;
        public int DocDocumentOrderPurchaseDocReasonstateIdStateTypeDocument { get; set; }        
        public string DocDocumentOrderPurchaseDocReasonstateCmm { get; set; } = null!;
        /// <summary>
        /// Planned figures sit apart from the actual ones; none is computed from another inside
        /// this class.
        /// </summary>
        public double DocDocumentOrderPurchaseSubtotalPlanned { get; set; }        
        public double DocDocumentOrderPurchaseDiscountPlanned { get; set; }        
        public double DocDocumentOrderPurchaseIvaPlanned { get; set; }        
        public double DocDocumentOrderPurchaseTotalPlanned { get; set; }        
        public double DocDocumentOrderPurchaseCostPlanned { get; set; }        
        /// <summary>
        /// Heads the SegUserAssigned group; IdUser inside the group is a separate property from
        /// this Id.
        /// </summary>
        public int DocDocumentOrderPurchaseIdUserAssigned { get; set; }        
        public string DocDocumentOrderPurchaseSegUserAssignedUserCode { get; set; } = null!;
        public string DocDocumentOrderPurchaseSegUserAssignedUser { get; set; } = null;
        /// <summary>
        /// Login counters and timestamps are nullable, so null marks a value the source did not
        /// supply.
        /// </summary>
        public int? DocDocumentOrderPurchaseSegUserAssignedAttemptsFailed { get; set; }        
        public int? DocDocumentOrderPurchaseSegUserAssignedNumberIncome { get; set; }        
        public DateTime? DocDocumentOrderPurchaseSegUserAssignedDateLastIncomeDh { get; set; }        
        public DateTime? DocDocumentOrderPurchaseSegUserAssignedDateTriedFailedDh { get; set; }        
        /// <summary>
        /// Carries the user row's password column as loaded, for the assigned user and again for
        /// the in-use user. Serializing this object to JSON leaves it out.
        /// </summary>
        [JsonIgnore]
        public string DocDocumentOrderPurchaseSegUserAssignedPassword { get; set; } = null!;
        public string DocDocumentOrderPurchaseSegUserAssignedEmail { get; set; } = null;
        public string DocDocumentOrderPurchaseSegUserAssignedName { get; set; } = null!;
        public string DocDocumentOrderPurchaseSegUserAssignedProfession { get; set; } = null!;
        public string DocDocumentOrderPurchaseSegUserAssignedAddress { get; set; } = null!;
        public string? DocDocumentOrderPurchaseSegUserAssignedPhone { get; set; } = null;
        /// <summary>
        /// CostHour is decimal while PercentageCommission is double, so arithmetic that mixes them
        /// needs an explicit cast.
        /// </summary>
        public decimal? DocDocumentOrderPurchaseSegUserAssignedCostHour { get; set; }        
        public double? DocDocumentOrderPurchaseSegUserAssignedPercentageCommission { get; set; }        
        /// <summary>
        /// Nullable bools have three states, so a null must be handled apart from false.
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
        public string DocDocumentOrderPurchaseSegUserAssignedIdentification { get; set; } = null!;
        public int DocDocumentOrderPurchaseSegUserAssignedIdUser { get; set; }        
        public bool DocDocumentOrderPurchaseSegUserAssignedEnabled { get; set; }        
        public string? DocDocumentOrderPurchaseSegUserAssignedIdDevice { get; set; } = null;
        public string? DocDocumentOrderPurchaseSegUserAssignedCmm { get; set; } = null;
        /// <summary>
        /// Heads the SegUserInUse group, field for field the same as SegUserAssigned; this Id and
        /// IdUserAssigned can point to the same user or to different users.
        /// </summary>
        public int DocDocumentOrderPurchaseIdUserInUse { get; set; }        
        public string DocDocumentOrderPurchaseSegUserInUseUserCode { get; set; } = null!;
        public string DocDocumentOrderPurchaseSegUserInUseUser { get; set; } = null;
        public int? DocDocumentOrderPurchaseSegUserInUseAttemptsFailed { get; set; }        
        public int? DocDocumentOrderPurchaseSegUserInUseNumberIncome { get; set; }        
        public DateTime? DocDocumentOrderPurchaseSegUserInUseDateLastIncomeDh { get; set; }        
        public DateTime? DocDocumentOrderPurchaseSegUserInUseDateTriedFailedDh { get; set; }        
        /// <summary>
        /// Gets the same JsonIgnore as the assigned-user password; without it, any JSON built from
        /// this object through System.Text.Json would include the value.
        /// </summary>
        [JsonIgnore]
        public string DocDocumentOrderPurchaseSegUserInUsePassword { get; set; } = null!;
        public string DocDocumentOrderPurchaseSegUserInUseEmail { get; set; } = null;
        public string DocDocumentOrderPurchaseSegUserInUseName { get; set; } = null!;
        public string DocDocumentOrderPurchaseSegUserInUseProfession { get; set; } = null!;
        public string DocDocumentOrderPurchaseSegUserInUseAddress { get; set; } = null!;
        public string? DocDocumentOrderPurchaseSegUserInUsePhone { get; set; } = null;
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
        public string DocDocumentOrderPurchaseSegUserInUseIdentification { get; set; } = null!;
        public int DocDocumentOrderPurchaseSegUserInUseIdUser { get; set; }        
        public bool DocDocumentOrderPurchaseSegUserInUseEnabled { get; set; }        
        public string? DocDocumentOrderPurchaseSegUserInUseIdDevice { get; set; } = null;
        public string? DocDocumentOrderPurchaseSegUserInUseCmm { get; set; } = null;
        /// <summary>
        /// The order's own Cmm inside the document group, separate from the top-level Cmm property.
        /// </summary>
        public string? DocDocumentOrderPurchaseCmm { get; set; } = null;
        /// <summary>
        /// Starts as null; the parent document keeps its own Identifier in the parent group.
        /// </summary>
        public string DocDocumentOrderPurchaseIdentifier { get; set; } = null;        
    }

}
