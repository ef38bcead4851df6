/*
 * Holds one quotation row in a single flat type: the quotation's own columns plus columns from the
 * branch, equipment, adviser, subtype, client, parent document, supplier, priority, currency,
 * state, reason, assigned-user and in-use-user records. Each group of columns is marked by a
 * table-name heading, and its properties share a name prefix. Every member is a plain
 * auto-property with no logic, so nothing here checks a value or ties a key to the columns beside
 * it; the values are whatever the code that builds the object assigns. The three password
 * properties carry System.Text.Json's JsonIgnore, so that serializer neither writes nor reads
 * them.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Cotizacion de documentos.
    /// </summary>
    public class ViewDocDocumentQuotationDTO
    {
		/// <summary>
		/// Id, Version and Validity are plain ints, so an instance built without them reads 0 for
		/// each; nothing here tells a missing value from a real zero.
		/// </summary>
		public int Id { get; set; }
        public int Version { get; set; }
        public int Validity { get; set; }
        /// <summary>
        /// IsAiu is a non-nullable bool, while the three AIU percentages and three AIU values below
        /// are nullable doubles. A row can therefore have IsAiu true or false and still carry null
        /// or any mix of these six amounts; no rule here links the flag to them.
        /// </summary>
        public bool IsAiu { get; set; }
        /// <summary>
        /// For these nullable doubles, null means no value and 0 means an explicit zero. C#
        /// arithmetic on a null operand yields null rather than throwing, e.g. PercentageTo (null)
        /// + 10.0 gives null, so callers must handle null before using a result.
        /// </summary>
        public double? PercentageTo { get; set; }
        public double? PercentageI { get; set; }
        public double? PercentageU { get; set; }
        public double? ValueTo { get; set; }
        public double? ValueI { get; set; }
        public double? ValueU { get; set; }
        /// <summary>
        /// IdBranch sits just before the TER_Branch group, which also has its own
        /// TerBranchIdBranch. These are two separate properties, and nothing here keeps them equal.
        /// </summary>
        public int IdBranch { get; set; }

        // TER_Branch
        public string TerBranchBranchCode { get; set; }
        public string TerBranchBranch { get; set; }
        public string TerBranchContact { get; set; }
        public string TerBranchPhone { get; set; }
        public string TerBranchJobtitle { get; set; }
        public string TerBranchFax { get; set; }
        public string TerBranchEmail { get; set; }
        public string TerBranchAddress { get; set; }
        /// <summary>
        /// The three For flags are non-nullable bools, so an unset branch reads false for sale,
        /// support and rental alike.
        /// </summary>
        public bool TerBranchForSale { get; set; }
        public bool TerBranchForSupport { get; set; }
        public bool TerBranchForRental { get; set; }
        /// <summary>
        /// The branch's integer keys default to 0 when not set, so 0 is what a consumer sees for a
        /// branch that was never filled in.
        /// </summary>
        public int TerBranchIdThird { get; set; }
        public int TerBranchIdZone { get; set; }
        public int TerBranchIdUserAdviser { get; set; }
        public int TerBranchIdUserTechnical { get; set; }
        public int TerBranchIdBranch { get; set; }
        public int TerBranchIdStateThird { get; set; }
        public string TerBranchRecursivecode { get; set; }
        public string TerBranchCmm { get; set; }
        /// <summary>
        /// IdEquipment closes the branch group and precedes the EQU_Equipment group; it is a
        /// separate property from EquEquipmentIdEquipment inside that group.
        /// </summary>
        public int IdEquipment { get; set; }

        // EQU_Equipment
        public string EquEquipmentEquipmentCode { get; set; }
        public string EquEquipmentEquipment { get; set; }
        public string EquEquipmentNameContact { get; set; }
        public string EquEquipmentPhoneContact { get; set; }
        public string EquEquipmentLocation { get; set; }
        public string EquEquipmentObservations { get; set; }
        /// <summary>
        /// Dates in this group are nullable, so a missing put-into-operation, warranty, reading or
        /// import date reads null. The non-nullable quotation dates further down read
        /// DateTime.MinValue instead.
        /// </summary>
        public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
        public double? EquEquipmentHoursWarranty { get; set; }
        public DateTime? EquEquipmentLastReadingDh { get; set; }
        /// <summary>
        /// HorometerCurrent and AverageHours are non-nullable doubles, so an equipment row without
        /// readings shows 0 here. HoursWarranty, being nullable, can show null.
        /// </summary>
        public double EquEquipmentHorometerCurrent { get; set; }
        public double EquEquipmentAverageHours { get; set; }
        /// <summary>
        /// Equipment cost is decimal? whereas the quotation amounts are double. C# has no implicit
        /// conversion between the two, so combining them needs an explicit cast, e.g.
        /// (double)EquEquipmentCost.Value after a null check.
        /// </summary>
        public decimal? EquEquipmentCost { get; set; }
        public DateTime? EquEquipmentDateImportDd { get; set; }
        public string EquEquipmentEquipmentSerial { get; set; }
        public string EquEquipmentWarrantyCancelled { get; set; }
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
        public string EquEquipmentCmm { get; set; }
        /// <summary>
        /// IdUserAdviser precedes the adviser user columns; SegUserAdviserIdUser inside that group
        /// is a separate property.
        /// </summary>
        public int IdUserAdviser { get; set; }

        // SYS Users Adviser
        public string SegUserAdviserUserCode { get; set; }
        /// <summary>
        /// The login counters and their timestamps are nullable, so an adviser with no recorded
        /// attempts can read null rather than 0.
        /// </summary>
        public int? SegUserAdviserAttemptsFailed { get; set; }
        public int? SegUserAdviserNumberIncome { get; set; }
        public DateTime? SegUserAdviserDateLastIncomeDh { get; set; }
        public DateTime? SegUserAdviserDateTriedFailedDh { get; set; }
        /// <summary>
        /// The adviser's password column is carried into this view row. Any code that serializes
        /// this object to a client as JSON leaves it out.
        /// </summary>
        [JsonIgnore]
        public string SegUserAdviserPassword { get; set; }
        public string SegUserAdviserUser { get; set; }
        public string SegUserAdviserName { get; set; }
        public string SegUserAdviserProfession { get; set; }
        public string SegUserAdviserAddress { get; set; }
        public string SegUserAdviserPhone { get; set; }
        /// <summary>
        /// CostHour is decimal? and PercentageCommission is double?. Either may be null, and using
        /// both in one expression needs an explicit conversion between decimal and double.
        /// </summary>
        public decimal? SegUserAdviserCostHour { get; set; }
        public double? SegUserAdviserPercentageCommission { get; set; }
        /// <summary>
        /// AccessAlive and ChangePassword are nullable bools with three states: true, false and
        /// null. ApplySurcharge, Sex and Enabled below are plain bools that read false when unset.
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
        public string SegUserAdviserIdentification { get; set; }
        public int SegUserAdviserIdUser { get; set; }
        public bool SegUserAdviserEnabled { get; set; }
        public string SegUserAdviserIdDevice { get; set; }
        /// <summary>
        /// Email, Phone and Cmm have no group prefix and sit beside the adviser's own
        /// SegUserAdviserEmail, SegUserAdviserPhone and SegUserAdviserCmm. They are independent
        /// properties, and nothing here copies one into the other.
        /// </summary>
        public string Email { get; set; }
        public string SegUserAdviserEmail { get; set; }
        public string Phone { get; set; }
        public string SegUserAdviserCmm { get; set; }
        public string Cmm { get; set; }

        // DOC_Document_Quotation
        public string DocumentQuotation { get; set; } = null;
        public string DocDocumentQuotationDocumentCode { get; set; }
        public int DocDocumentQuotationDocumentNumber { get; set; }
        /// <summary>
        /// The quotation's amounts are non-nullable doubles, so a row built without them shows 0.
        /// Nothing in this type computes Total from Subtotal, Discount and Iva; each figure is
        /// whatever was assigned.
        /// </summary>
        public double DocDocumentQuotationSubtotal { get; set; }
        public double DocDocumentQuotationDiscount { get; set; }
        public double DocDocumentQuotationIva { get; set; }
        public double DocDocumentQuotationTotal { get; set; }
        public double DocDocumentQuotationCost { get; set; }
        public double DocDocumentQuotationCosteffectiveness { get; set; }
        public double DocDocumentQuotationTrm { get; set; }
        /// <summary>
        /// These four quotation dates are non-nullable DateTime, so an unset one holds
        /// DateTime.MinValue instead of null. Code that tests for a missing date must compare
        /// against that value.
        /// </summary>
        public DateTime DocDocumentQuotationDateDh { get; set; }
        public DateTime DocDocumentQuotationDateSuggestedDh { get; set; }
        public DateTime DocDocumentQuotationDateClosingDd { get; set; }
        public DateTime DocDocumentQuotationDateLimitDh { get; set; }
        public int DocDocumentQuotationIdSubtypeDocument { get; set; }

        public string Contact { get; set; } = null;
        public string Jobtitle { get; set; } = null;
        public string Header { get; set; } = null;
        public string Conditions { get; set; } = null;
        public string Grades { get; set; } = null;

        // DOC_SubtypeDocument
        public string DocDocumentQuotationDocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public int DocDocumentQuotationDocSubtypeDocumentConsecutive { get; set; }
        public int DocDocumentQuotationDocSubtypeDocumentIdTypeDocument { get; set; }
        public bool DocDocumentQuotationDocSubtypeDocumentSchedulePlanned { get; set; }
        public bool DocDocumentQuotationDocSubtypeDocumentAddApplicant { get; set; }
        public bool DocDocumentQuotationDocSubtypeDocumentSeeCenterCost { get; set; }
        public bool DocDocumentQuotationDocSubtypeDocumentSeeIncoterm { get; set; }
        public bool DocDocumentQuotationDocSubtypeDocumentValUrgent { get; set; }
        public bool DocDocumentQuotationDocSubtypeDocumentBlockDispatch { get; set; }
        public bool DocDocumentQuotationDocSubtypeDocumentCloseReq { get; set; }
        public bool DocDocumentQuotationDocSubtypeDocumentExecuteReturn { get; set; }
        /// <summary>
        /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are ints, not bools like the
        /// neighbouring flags, so they can hold values other than 0 and 1.
        /// </summary>
        public int DocDocumentQuotationDocSubtypeDocumentTypePayment { get; set; }
        public int DocDocumentQuotationDocSubtypeDocumentShowPendingDocument { get; set; }
        public bool DocDocumentQuotationDocSubtypeDocumentAmountAssistant { get; set; }
        public bool DocDocumentQuotationDocSubtypeDocumentShowValuesExecuted { get; set; }
        public int DocDocumentQuotationDocSubtypeDocumentFilesAttachmentsApp { get; set; }
        public string DocDocumentQuotationDocSubtypeDocumentCmm { get; set; }
        public string DocDocumentQuotationDocSubtypeDocumentSubtypeDocument { get; set; }
        public string DocDocumentQuotationDocSubtypeDocumentPrefix { get; set; }
        /// <summary>
        /// The client key precedes the TER_Third_Client group, but further down the supplier,
        /// priority, currency, state and reason keys each come after their group. Find a group's
        /// key by its name, not by its position.
        /// </summary>
        public int DocDocumentQuotationIdThirdClient { get; set; }

        // TER_Third_Client
        public string DocDocumentQuotationTerThirdClientThirdCode { get; set; }
        public string DocDocumentQuotationTerThirdClientAddress { get; set; }
        public string DocDocumentQuotationTerThirdClientContact { get; set; }
        public string DocDocumentQuotationTerThirdClientFax { get; set; }
        public string DocDocumentQuotationTerThirdClientEmail { get; set; }
        public string DocDocumentQuotationTerThirdClientWebsite { get; set; }
        public string DocDocumentQuotationTerThirdClientRepresentative { get; set; }
        public string DocDocumentQuotationTerThirdClientGrades { get; set; }
        /// <summary>
        /// The Is flags are independent bools, so one party can be client, supplier, conveyor,
        /// maker and company-own at once; nothing here makes them exclusive.
        /// </summary>
        public bool DocDocumentQuotationTerThirdClientIsClient { get; set; }
        public bool DocDocumentQuotationTerThirdClientIsSupplier { get; set; }
        public bool DocDocumentQuotationTerThirdClientIsConveyor { get; set; }
        public bool DocDocumentQuotationTerThirdClientIsMaker { get; set; }
        public bool DocDocumentQuotationTerThirdClientIsCompanyOwn { get; set; }
        public string DocDocumentQuotationTerThirdClientClassification { get; set; }
        public int DocDocumentQuotationTerThirdClientIdZone { get; set; }
        public int DocDocumentQuotationTerThirdClientIdStateThird { get; set; }
        public int DocDocumentQuotationTerThirdClientIdNatureThird { get; set; }
        public bool DocDocumentQuotationTerThirdClientIsProspect { get; set; }
        /// <summary>
        /// IdShapePay and TimeDelivery are nullable ints, so a client with neither set reads null.
        /// The other client keys are plain ints that read 0.
        /// </summary>
        public int? DocDocumentQuotationTerThirdClientIdShapePay { get; set; }
        public int? DocDocumentQuotationTerThirdClientTimeDelivery { get; set; }
        public string DocDocumentQuotationTerThirdClientCmm { get; set; }
        public string DocDocumentQuotationTerThirdClientThird { get; set; }
        public string DocDocumentQuotationTerThirdClientThirdNit { get; set; }
        public string DocDocumentQuotationTerThirdClientPhone { get; set; }
        public string DocDocumentQuotationTerThirdClientThirdNameShort { get; set; }
        /// <summary>
        /// DocDocumentQuotationIdDocument precedes the DOC_Document group, whose members carry the
        /// extra word Parent. That group has its own IdDocument member, which is a separate value.
        /// </summary>
        public int DocDocumentQuotationIdDocument { get; set; }

        // DOC_Document
        public string DocDocumentQuotationDocDocumentParentDocumentCode { get; set; }
        public int DocDocumentQuotationDocDocumentParentDocumentNumber { get; set; }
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
        public string DocDocumentQuotationDocDocumentParentDocument { get; set; }
        public string DocDocumentQuotationDocDocumentParentPrefix { get; set; }
        public string DocDocumentQuotationDocDocumentParentIdentifier { get; set; }
        public int DocDocumentQuotationDocDocumentParentIdDocument { get; set; }
        public int DocDocumentQuotationDocDocumentParentIdThirdSupplier { get; set; }
        public int DocDocumentQuotationDocDocumentParentIdPriorityDocument { get; set; }
        public int DocDocumentQuotationDocDocumentParentIdCurrency { get; set; }
        public int DocDocumentQuotationDocDocumentParentIdStateTypeDocument { get; set; }
        public int DocDocumentQuotationDocDocumentParentIdReasonstate { get; set; }
        /// <summary>
        /// The parent's Planned amounts mirror the quotation's own Planned amounts further down.
        /// Both sets are separate from the actual Subtotal, Iva and Total, and nothing here
        /// reconciles them.
        /// </summary>
        public double DocDocumentQuotationDocDocumentParentSubtotalPlanned { get; set; }
        public double DocDocumentQuotationDocDocumentParentDiscountPlanned { get; set; }
        public double DocDocumentQuotationDocDocumentParentIvaPlanned { get; set; }
        public double DocDocumentQuotationDocDocumentParentTotalPlanned { get; set; }
        public double DocDocumentQuotationDocDocumentParentCostPlanned { get; set; }
        public int DocDocumentQuotationDocDocumentParentIdUserAssigned { get; set; }
        public int DocDocumentQuotationDocDocumentParentIdUserInUse { get; set; }
        public string DocDocumentQuotationDocDocumentParentCmm { get; set; }

        // TER_Third_Supplier
        public string DocDocumentQuotationTerThirdSupplierThirdCode { get; set; }
        public string DocDocumentQuotationTerThirdSupplierAddress { get; set; }
        public string DocDocumentQuotationTerThirdSupplierContact { get; set; }
        public string DocDocumentQuotationTerThirdSupplierFax { get; set; }
        public string DocDocumentQuotationTerThirdSupplierEmail { get; set; }
        public string DocDocumentQuotationTerThirdSupplierWebsite { get; set; }
        public string DocDocumentQuotationTerThirdSupplierRepresentative { get; set; }
        public string DocDocumentQuotationTerThirdSupplierGrades { get; set; }
        public bool DocDocumentQuotationTerThirdSupplierIsClient { get; set; }
        public bool DocDocumentQuotationTerThirdSupplierIsSupplier { get; set; }
        public bool DocDocumentQuotationTerThirdSupplierIsConveyor { get; set; }
        public bool DocDocumentQuotationTerThirdSupplierIsMaker { get; set; }
        public bool DocDocumentQuotationTerThirdSupplierIsCompanyOwn { get; set; }
        public string DocDocumentQuotationTerThirdSupplierClassification { get; set; }
        public int DocDocumentQuotationTerThirdSupplierIdZone { get; set; }
        public int DocDocumentQuotationTerThirdSupplierIdStateThird { get; set; }
        public int DocDocumentQuotationTerThirdSupplierIdNatureThird { get; set; }
        public bool DocDocumentQuotationTerThirdSupplierIsProspect { get; set; }
        public int? DocDocumentQuotationTerThirdSupplierIdShapePay { get; set; }
        public int? DocDocumentQuotationTerThirdSupplierTimeDelivery { get; set; }
        public string DocDocumentQuotationTerThirdSupplierCmm { get; set; }
        public string DocDocumentQuotationTerThirdSupplierThird { get; set; }
        public string DocDocumentQuotationTerThirdSupplierThirdNit { get; set; }
        public string DocDocumentQuotationTerThirdSupplierPhone { get; set; }
        public string DocDocumentQuotationTerThirdSupplierThirdNameShort { get; set; }
        public int DocDocumentQuotationIdThirdSupplier { get; set; }

        // DOC_PriorityDoc
        public string DocDocumentQuotationDocPriorityDocumentPriorityDocumentCode { get; set; }
        public int DocDocumentQuotationDocPriorityDocumentTimeResponse { get; set; }
        public int DocDocumentQuotationDocPriorityDocumentIdTypeDocument { get; set; }
        public int DocDocumentQuotationDocPriorityDocumentIdStrategyPriority { get; set; }
        /// <summary>
        /// Order is a nullable int here, while the state group's Order below is a plain int. A
        /// missing priority order reads null, but a missing state order reads 0.
        /// </summary>
        public int? DocDocumentQuotationDocPriorityDocumentOrder { get; set; }
        public string DocDocumentQuotationDocPriorityDocumentCmm { get; set; }
        public string DocDocumentQuotationDocPriorityDocumentPriorityDocument { get; set; }
        public int DocDocumentQuotationIdPriorityDocument { get; set; }

        // GEN_Currency
        public string DocDocumentQuotationGenCurrencyCurrencyCode { get; set; }
        /// <summary>
        /// Change is a double, like the quotation's own Trm; nothing in this type relates the two
        /// or converts any amount with them.
        /// </summary>
        public double DocDocumentQuotationGenCurrencyChange { get; set; }
        public string DocDocumentQuotationGenCurrencyCmm { get; set; }
        public string DocDocumentQuotationGenCurrencyCurrency { get; set; }
        public string DocDocumentQuotationGenCurrencyAbbreviation { get; set; }
        public int DocDocumentQuotationIdCurrency { get; set; }

        // DOC_StateTypeDocument
        public string DocDocumentQuotationDocStateTypeDocumentStateTypeDocumentCode { get; set; }
        /// <summary>
        /// The state flags are plain bools, so an unset state reads false for indicator and
        /// inventory effects, editing and returning, and for both mandatory checks.
        /// </summary>
        public bool DocDocumentQuotationDocStateTypeDocumentAffectsIndicator { get; set; }
        public bool DocDocumentQuotationDocStateTypeDocumentEditDocument { get; set; }
        public int DocDocumentQuotationDocStateTypeDocumentOrder { get; set; }
        public bool DocDocumentQuotationDocStateTypeDocumentCanReturn { get; set; }
        public bool DocDocumentQuotationDocStateTypeDocumentAffectsInventory { get; set; }
        public int DocDocumentQuotationDocStateTypeDocumentIdTypeDocument { get; set; }
        public string DocDocumentQuotationDocStateTypeDocumentDescription { get; set; }
        public bool DocDocumentQuotationDocStateTypeDocumentObservationsMandatory { get; set; }
        public bool DocDocumentQuotationDocStateTypeDocumentReasonMandatory { get; set; }
        public string DocDocumentQuotationDocStateTypeDocumentCmm { get; set; }
        public string DocDocumentQuotationDocStateTypeDocumentStateTypeDocument { get; set; }
        public string DocDocumentQuotationDocStateTypeDocumentColor { get; set; }
        public int DocDocumentQuotationIdStateTypeDocument { get; set; }

        // DOC_Reasonstate
        public string DocDocumentQuotationDocReasonstateReasonstateCode { get; set; }
        public int DocDocumentQuotationDocReasonstateIdStateTypeDocument { get; set; }
        public string DocDocumentQuotationDocReasonstateCmm { get; set; }
        public string DocDocumentQuotationDocReasonstateReasonstate { get; set; }
        public int DocDocumentQuotationIdReasonstate { get; set; }

        // DOC_Document_Quotation
        public double DocDocumentQuotationSubtotalPlanned { get; set; }
        public double DocDocumentQuotationDiscountPlanned { get; set; }
        public double DocDocumentQuotationIvaPlanned { get; set; }
        public double DocDocumentQuotationTotalPlanned { get; set; }
        public double DocDocumentQuotationCostPlanned { get; set; }
        public int DocDocumentQuotationIdUserAssigned { get; set; }

        // SYS_User_Assigned
        public string DocDocumentQuotationSegUserAssignedUserCode { get; set; }
        public int? DocDocumentQuotationSegUserAssignedAttemptsFailed { get; set; }
        public int? DocDocumentQuotationSegUserAssignedNumberIncome { get; set; }
        public DateTime? DocDocumentQuotationSegUserAssignedDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentQuotationSegUserAssignedDateTriedFailedDh { get; set; }
        /// <summary>
        /// Like the adviser password, the assigned user's password carries System.Text.Json's
        /// JsonIgnore. That serializer omits it when writing and skips it when reading, so a JSON
        /// body cannot set it. Other serializers, and code that reads the property directly, are
        /// unaffected.
        /// </summary>
        [JsonIgnore]
        public string DocDocumentQuotationSegUserAssignedPassword { get; set; }
        public string DocDocumentQuotationSegUserAssignedUser { get; set; }
        public string DocDocumentQuotationSegUserAssignedName { get; set; }
        public string DocDocumentQuotationSegUserAssignedProfession { get; set; }
        public string DocDocumentQuotationSegUserAssignedAddress { get; set; }
        public string DocDocumentQuotationSegUserAssignedPhone { get; set; }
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
        public string DocDocumentQuotationSegUserAssignedIdentification { get; set; }
        public int DocDocumentQuotationSegUserAssignedIdUser { get; set; }
        public bool DocDocumentQuotationSegUserAssignedEnabled { get; set; }
        public string DocDocumentQuotationSegUserAssignedIdDevice { get; set; }
        public string DocDocumentQuotationSegUserAssignedEmail { get; set; }
        public string DocDocumentQuotationSegUserAssignedCmm { get; set; }
        /// <summary>
        /// IdUserInUse opens the SYS_User_InUse group, whose members match the assigned-user group
        /// one for one, with InUse in place of Assigned.
        /// </summary>
        public int DocDocumentQuotationIdUserInUse { get; set; }

        // SYS_User_InUse
        public string DocDocumentQuotationSegUserInUseUserCode { get; set; }
        public int? DocDocumentQuotationSegUserInUseAttemptsFailed { get; set; }
        public int? DocDocumentQuotationSegUserInUseNumberIncome { get; set; }
        public DateTime? DocDocumentQuotationSegUserInUseDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentQuotationSegUserInUseDateTriedFailedDh { get; set; }
        /// <summary>
        /// The in-use user's password is the third JsonIgnore property in this type and behaves the
        /// same way as the other two.
        /// </summary>
        [JsonIgnore]
        public string DocDocumentQuotationSegUserInUsePassword { get; set; }
        public string DocDocumentQuotationSegUserInUseUser { get; set; }
        public string DocDocumentQuotationSegUserInUseName { get; set; }
        public string DocDocumentQuotationSegUserInUseProfession { get; set; }
        public string DocDocumentQuotationSegUserInUseAddress { get; set; }
        public string DocDocumentQuotationSegUserInUsePhone { get; set; }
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
        public string DocDocumentQuotationSegUserInUseIdentification { get; set; }
        public int DocDocumentQuotationSegUserInUseIdUser { get; set; }
        public bool DocDocumentQuotationSegUserInUseEnabled { get; set; }
        public string DocDocumentQuotationSegUserInUseIdDevice { get; set; }
        public string DocDocumentQuotationSegUserInUseEmail { get; set; }
        public string DocDocumentQuotationSegUserInUseCmm { get; set; }
        public string DocDocumentQuotationCmm { get; set; }
        public string DocDocumentQuotationPrefix { get; set; } = null;
        /// <summary>
        /// This Identifier and the Prefix above belong to the quotation. The parent document has
        /// its own DocDocumentQuotationDocDocumentParentPrefix and Identifier, and the subtype its
        /// own prefix; nothing here keeps the three in step.
        /// </summary>
        public string DocDocumentQuotationIdentifier { get; set; }
	}
}
