/*
 * Holds one flattened record as plain get/set auto-properties, with no methods and no logic. After
 * a few top-level scalars, each Id* property is followed by a run of properties sharing a prefix,
 * such as IdEquipment then EquEquipment* or IdBranch then TerBranch*, so a consumer can read all
 * of them from one object without further lookups. The only behaviour comes from two
 * System.Text.Json JsonIgnore attributes on the password-named properties. Value-type properties
 * that are never assigned read as 0, false or DateTime.MinValue, so an unset one looks the same as
 * a real zero.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Public and not sealed, with a parameterless constructor, so a serializer or mapper can
    /// create it and fill any subset of properties. A property left unset keeps its type's default.
    /// A string stays null and an int reads 0.
    /// </summary>
    public  class ViewDocDocumentRequestDTO
    {
        /// <summary>
        /// Non-nullable int. A missing value and a record whose key really is 0 both read 0, so
        /// callers that must tell them apart need some other signal.
        /// </summary>
        public int Id { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string ReasonService { get; set; }
        public bool SolutionTelephone { get; set; }
        public int IdDepartmentRequest { get; set; }
        public string OrtDepartmentRequestDepartmentRequestCode { get; set; }
        public bool OrtDepartmentRequestReceivesRequests { get; set; }
        public string OrtDepartmentRequestCmm { get; set; }
        public int IdMediumRequest { get; set; }
        public string DocMediumRequestMediumRequestCode { get; set; }
        public string DocMediumRequestCmm { get; set; }
        /// <summary>
        /// EquEquipmentIdEquipment further down is a separate property from this IdEquipment.
        /// Setting one does not change the other, and nothing here checks that the two agree.
        /// </summary>
        public int IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }
        public string EquEquipmentNameContact { get; set; }
        public string EquEquipmentPhoneContact { get; set; }
        public string EquEquipmentLocation { get; set; }
        public string EquEquipmentObservations { get; set; }
        /// <summary>
        /// These DateTime? properties can hold null, unlike the non-nullable DateTime properties in
        /// the DocDocumentRequest group. Read them through HasValue or the ?? operator, because
        /// .Value throws InvalidOperationException when they are null.
        /// </summary>
        public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
        public double? EquEquipmentHoursWarranty { get; set; }
        public DateTime? EquEquipmentLastReadingDh { get; set; }
        /// <summary>
        /// Non-nullable doubles. An unset value reads 0.0, whereas EquEquipmentHoursWarranty just
        /// above is double? and can signal absence with null.
        /// </summary>
        public double EquEquipmentHorometerCurrent { get; set; }
        public double EquEquipmentAverageHours { get; set; }
        /// <summary>
        /// This is decimal? while the DocDocumentRequest amounts are double. C# has no implicit
        /// conversion between the two, so arithmetic that mixes them needs an explicit cast, for
        /// example (double)EquEquipmentCost.Value. The cast also fails with an exception when the
        /// value is null.
        /// </summary>
        public decimal? EquEquipmentCost { get; set; }
        public DateTime? EquEquipmentDateImportDd { get; set; }
        /// <summary>
        /// Declared as string, not bool, so callers compare its text rather than test a flag. A
        /// null value has to be handled before any string method is called on it.
        /// </summary>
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
        /// IdBranch opens the TerBranch* run. Its last entries, TerBranchIdBranch and
        /// TerBranchIdZone, are separate ints from IdBranch and IdZone on this class.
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
        /// IdZone opens the GenZone* run. GenZoneIdZone is another int, distinct from IdZone.
        /// GenZoneTimeDisplacement is nullable, while GenZoneLevel reads 0 when unset.
        /// </summary>
        public int IdZone { get; set; }
        public string GenZoneZoneCode { get; set; }
        public double? GenZoneTimeDisplacement { get; set; }
        public int GenZoneLevel { get; set; }
        public int GenZoneIdZone { get; set; }
        public string GenZoneCodeExternal { get; set; }
        public string GenZoneCmm { get; set; }
        public string Jobtitle { get; set; }
        public string Address { get; set; }
        public string Cmm { get; set; }
        public string DocDocumentRequestDocumentCode { get; set; }
        public int DocDocumentRequestDocumentNumber { get; set; }
        /// <summary>
        /// The money-like values in this group are double, so sums carry binary rounding. For
        /// example, 0.1 + 0.2 gives 0.30000000000000004. Comparisons for equality between a stored
        /// total and a recomputed one need a tolerance.
        /// </summary>
        public double DocDocumentRequestSubtotal { get; set; }
        public double DocDocumentRequestDiscount { get; set; }
        public double DocDocumentRequestIva { get; set; }
        public double DocDocumentRequestTotal { get; set; }
        public double DocDocumentRequestCost { get; set; }
        public double DocDocumentRequestCosteffectiveness { get; set; }
        public double DocDocumentRequestTrm { get; set; }
        /// <summary>
        /// Non-nullable DateTime. An unset value reads DateTime.MinValue, so "no date" shows up as
        /// that value rather than as null. Compare against DateTime.MinValue or default before
        /// using it.
        /// </summary>
        public DateTime DocDocumentRequestDateDh { get; set; }
        public DateTime DocDocumentRequestDateSuggestedDh { get; set; }
        public DateTime DocDocumentRequestDateClosingDd { get; set; }
        public DateTime DocDocumentRequestDateLimitDh { get; set; }
        public int DocDocumentRequestIdSubtypeDocument { get; set; }
        public string DocDocumentRequestDocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public int DocDocumentRequestDocSubtypeDocumentConsecutive { get; set; }
        public int DocDocumentRequestDocSubtypeDocumentIdTypeDocument { get; set; }
        public bool DocDocumentRequestDocSubtypeDocumentSchedulePlanned { get; set; }
        public bool DocDocumentRequestDocSubtypeDocumentAddApplicant { get; set; }
        public bool DocDocumentRequestDocSubtypeDocumentSeeCenterCost { get; set; }
        public bool DocDocumentRequestDocSubtypeDocumentSeeIncoterm { get; set; }
        public bool DocDocumentRequestDocSubtypeDocumentValUrgent { get; set; }
        public bool DocDocumentRequestDocSubtypeDocumentBlockDispatch { get; set; }
        public bool DocDocumentRequestDocSubtypeDocumentCloseReq { get; set; }
        public bool DocDocumentRequestDocSubtypeDocumentExecuteReturn { get; set; }
        /// <summary>
        /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are ints although most
        /// neighbouring DocSubtypeDocument properties are bools. They carry numbers, not true/false
        /// flags.
        /// </summary>
        public int DocDocumentRequestDocSubtypeDocumentTypePayment { get; set; }
        public int DocDocumentRequestDocSubtypeDocumentShowPendingDocument { get; set; }
        public bool DocDocumentRequestDocSubtypeDocumentAmountAssistant { get; set; }
        public bool DocDocumentRequestDocSubtypeDocumentShowValuesExecuted { get; set; }
        public int DocDocumentRequestDocSubtypeDocumentFilesAttachmentsApp { get; set; }
        public string DocDocumentRequestDocSubtypeDocumentCmm { get; set; }
        /// <summary>
        /// IdThirdClient opens the TerThirdClient* run. The TerThirdSupplier* run below has the
        /// same members with the same types in the same order, so code written for one can be
        /// mirrored for the other.
        /// </summary>
        public int DocDocumentRequestIdThirdClient { get; set; }
        public string DocDocumentRequestTerThirdClientThirdCode { get; set; }
        public string DocDocumentRequestTerThirdClientAddress { get; set; }
        public string DocDocumentRequestTerThirdClientContact { get; set; }
        public string DocDocumentRequestTerThirdClientFax { get; set; }
        public string DocDocumentRequestTerThirdClientEmail { get; set; }
        public string DocDocumentRequestTerThirdClientWebsite { get; set; }
        public string DocDocumentRequestTerThirdClientRepresentative { get; set; }
        public string DocDocumentRequestTerThirdClientGrades { get; set; }
        public bool DocDocumentRequestTerThirdClientIsClient { get; set; }
        public bool DocDocumentRequestTerThirdClientIsSupplier { get; set; }
        public bool DocDocumentRequestTerThirdClientIsConveyor { get; set; }
        public bool DocDocumentRequestTerThirdClientIsMaker { get; set; }
        public bool DocDocumentRequestTerThirdClientIsCompanyOwn { get; set; }
        public string DocDocumentRequestTerThirdClientClassification { get; set; }
        public int DocDocumentRequestTerThirdClientIdZone { get; set; }
        public int DocDocumentRequestTerThirdClientIdStateThird { get; set; }
        public int DocDocumentRequestTerThirdClientIdNatureThird { get; set; }
        public bool DocDocumentRequestTerThirdClientIsProspect { get; set; }
        /// <summary>
        /// IdShapePay and TimeDelivery are int? and may be null, unlike IdZone, IdStateThird and
        /// IdNatureThird above, which read 0 when unset.
        /// </summary>
        public int? DocDocumentRequestTerThirdClientIdShapePay { get; set; }
        public int? DocDocumentRequestTerThirdClientTimeDelivery { get; set; }
        public string DocDocumentRequestTerThirdClientCmm { get; set; }
        /// <summary>
        /// IdDocument opens the DocDocumentParent* run. That run repeats the scalar properties of
        /// the DocDocumentRequest group itself, for example Subtotal, Total, dates and ids, under a
        /// longer prefix.
        /// </summary>
        public int DocDocumentRequestIdDocument { get; set; }
        public string DocDocumentRequestDocDocumentParentDocumentCode { get; set; }
        public int DocDocumentRequestDocDocumentParentDocumentNumber { get; set; }
        public double DocDocumentRequestDocDocumentParentSubtotal { get; set; }
        public double DocDocumentRequestDocDocumentParentDiscount { get; set; }
        public double DocDocumentRequestDocDocumentParentIva { get; set; }
        public double DocDocumentRequestDocDocumentParentTotal { get; set; }
        public double DocDocumentRequestDocDocumentParentCost { get; set; }
        public double DocDocumentRequestDocDocumentParentCosteffectiveness { get; set; }
        public double DocDocumentRequestDocDocumentParentTrm { get; set; }
        public DateTime DocDocumentRequestDocDocumentParentDateDh { get; set; }
        public DateTime DocDocumentRequestDocDocumentParentDateSuggestedDh { get; set; }
        public DateTime DocDocumentRequestDocDocumentParentDateClosingDd { get; set; }
        public DateTime DocDocumentRequestDocDocumentParentDateLimitDh { get; set; }
        public int DocDocumentRequestDocDocumentParentIdSubtypeDocument { get; set; }
        public int DocDocumentRequestDocDocumentParentIdThirdClient { get; set; }
        /// <summary>
        /// ParentIdDocument is a separate property from DocDocumentRequestIdDocument. Nothing in
        /// this class links or checks the two, and it holds no deeper parent fields.
        /// </summary>
        public int DocDocumentRequestDocDocumentParentIdDocument { get; set; }
        public int DocDocumentRequestDocDocumentParentIdThirdSupplier { get; set; }
        public int DocDocumentRequestDocDocumentParentIdPriorityDocument { get; set; }
        public int DocDocumentRequestDocDocumentParentIdCurrency { get; set; }
        public int DocDocumentRequestDocDocumentParentIdStateTypeDocument { get; set; }
        public int DocDocumentRequestDocDocumentParentIdReasonstate { get; set; }
        public double DocDocumentRequestDocDocumentParentSubtotalPlanned { get; set; }
        public double DocDocumentRequestDocDocumentParentDiscountPlanned { get; set; }
        public double DocDocumentRequestDocDocumentParentIvaPlanned { get; set; }
        public double DocDocumentRequestDocDocumentParentTotalPlanned { get; set; }
        public double DocDocumentRequestDocDocumentParentCostPlanned { get; set; }
        public int DocDocumentRequestDocDocumentParentIdUserAssigned { get; set; }
        public int DocDocumentRequestDocDocumentParentIdUserInUse { get; set; }
        public string DocDocumentRequestDocDocumentParentCmm { get; set; }
        /// <summary>
        /// Same member list and types as the TerThirdClient* run. Keep the two in step when either
        /// one changes shape.
        /// </summary>
        public int DocDocumentRequestIdThirdSupplier { get; set; }
        public string DocDocumentRequestTerThirdSupplierThirdCode { get; set; }
        public string DocDocumentRequestTerThirdSupplierAddress { get; set; }
        public string DocDocumentRequestTerThirdSupplierContact { get; set; }
        public string DocDocumentRequestTerThirdSupplierFax { get; set; }
        public string DocDocumentRequestTerThirdSupplierEmail { get; set; }
        public string DocDocumentRequestTerThirdSupplierWebsite { get; set; }
        public string DocDocumentRequestTerThirdSupplierRepresentative { get; set; }
        public string DocDocumentRequestTerThirdSupplierGrades { get; set; }
        public bool DocDocumentRequestTerThirdSupplierIsClient { get; set; }
        public bool DocDocumentRequestTerThirdSupplierIsSupplier { get; set; }
        public bool DocDocumentRequestTerThirdSupplierIsConveyor { get; set; }
        public bool DocDocumentRequestTerThirdSupplierIsMaker { get; set; }
        public bool DocDocumentRequestTerThirdSupplierIsCompanyOwn { get; set; }
        public string DocDocumentRequestTerThirdSupplierClassification { get; set; }
        public int DocDocumentRequestTerThirdSupplierIdZone { get; set; }
        public int DocDocumentRequestTerThirdSupplierIdStateThird { get; set; }
        public int DocDocumentRequestTerThirdSupplierIdNatureThird { get; set; }
        public bool DocDocumentRequestTerThirdSupplierIsProspect { get; set; }
        public int? DocDocumentRequestTerThirdSupplierIdShapePay { get; set; }
        public int? DocDocumentRequestTerThirdSupplierTimeDelivery { get; set; }
        public string DocDocumentRequestTerThirdSupplierCmm { get; set; }
        /// <summary>
        /// DocPriorityDocumentOrder is int? and can be null, whereas DocStateTypeDocumentOrder
        /// further down is a plain int that reads 0 when unset. Ordering code has to handle the
        /// nullable one first.
        /// </summary>
        public int DocDocumentRequestIdPriorityDocument { get; set; }
        public string DocDocumentRequestDocPriorityDocumentPriorityDocumentCode { get; set; }
        public int DocDocumentRequestDocPriorityDocumentTimeResponse { get; set; }
        public int DocDocumentRequestDocPriorityDocumentIdTypeDocument { get; set; }
        public int DocDocumentRequestDocPriorityDocumentIdStrategyPriority { get; set; }
        public int? DocDocumentRequestDocPriorityDocumentOrder { get; set; }
        public string DocDocumentRequestDocPriorityDocumentCmm { get; set; }
        /// <summary>
        /// GenCurrencyChange is a non-nullable double. When unset it reads 0.0, so any division by
        /// it needs a zero check first.
        /// </summary>
        public int DocDocumentRequestIdCurrency { get; set; }
        public string DocDocumentRequestGenCurrencyCurrencyCode { get; set; }
        public double DocDocumentRequestGenCurrencyChange { get; set; }
        public string DocDocumentRequestGenCurrencyCmm { get; set; }
        /// <summary>
        /// The DocStateTypeDocument* bools, such as EditDocument, CanReturn and AffectsInventory,
        /// are non-nullable. An unset value reads false, the same as an explicit false.
        /// </summary>
        public int DocDocumentRequestIdStateTypeDocument { get; set; }
        public string DocDocumentRequestDocStateTypeDocumentStateTypeDocumentCode { get; set; }
        public bool DocDocumentRequestDocStateTypeDocumentAffectsIndicator { get; set; }
        public bool DocDocumentRequestDocStateTypeDocumentEditDocument { get; set; }
        public int DocDocumentRequestDocStateTypeDocumentOrder { get; set; }
        public bool DocDocumentRequestDocStateTypeDocumentCanReturn { get; set; }
        public bool DocDocumentRequestDocStateTypeDocumentAffectsInventory { get; set; }
        public int DocDocumentRequestDocStateTypeDocumentIdTypeDocument { get; set; }
        public string DocDocumentRequestDocStateTypeDocumentDescription { get; set; }
        public bool DocDocumentRequestDocStateTypeDocumentObservationsMandatory { get; set; }
        public bool DocDocumentRequestDocStateTypeDocumentReasonMandatory { get; set; }
        public string DocDocumentRequestDocStateTypeDocumentCmm { get; set; }
        /// <summary>
        /// ReasonstateIdStateTypeDocument is separate from DocDocumentRequestIdStateTypeDocument.
        /// Nothing in this class checks that the two agree.
        /// </summary>
        public int DocDocumentRequestIdReasonstate { get; set; }
        public string DocDocumentRequestDocReasonstateReasonstateCode { get; set; }
        public int DocDocumentRequestDocReasonstateIdStateTypeDocument { get; set; }
        public string DocDocumentRequestDocReasonstateCmm { get; set; }
        /// <summary>
        /// These Planned doubles parallel Subtotal, Discount, Iva, Total and Cost in the same group
        /// without the suffix. The two sets are independent properties, and neither is computed
        /// from the other here.
        /// </summary>
        public double DocDocumentRequestSubtotalPlanned { get; set; }
        public double DocDocumentRequestDiscountPlanned { get; set; }
        public double DocDocumentRequestIvaPlanned { get; set; }
        public double DocDocumentRequestTotalPlanned { get; set; }
        public double DocDocumentRequestCostPlanned { get; set; }
        /// <summary>
        /// IdUserAssigned opens the SegUserAssigned* run. The SegUserInUse* run further down has
        /// the same members and types, including its own JsonIgnore password property.
        /// </summary>
        public int DocDocumentRequestIdUserAssigned { get; set; }
        public string DocDocumentRequestSegUserAssignedUserCode { get; set; }
        public int? DocDocumentRequestSegUserAssignedAttemptsFailed { get; set; }
        public int? DocDocumentRequestSegUserAssignedNumberIncome { get; set; }
        public DateTime? DocDocumentRequestSegUserAssignedDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentRequestSegUserAssignedDateTriedFailedDh { get; set; }
        /// <summary>
        /// System.Text.Json skips this property both when writing and when reading JSON. A value
        /// set in code never appears in output, and a JSON field with this name leaves it null on
        /// input. Serializers with their own attribute sets do not read this attribute.
        /// </summary>
        [JsonIgnore]
        public string DocDocumentRequestSegUserAssignedPassword { get; set; }
        public string DocDocumentRequestSegUserAssignedName { get; set; }
        public string DocDocumentRequestSegUserAssignedProfession { get; set; }
        public string DocDocumentRequestSegUserAssignedAddress { get; set; }
        public string DocDocumentRequestSegUserAssignedPhone { get; set; }
        public decimal? DocDocumentRequestSegUserAssignedCostHour { get; set; }
        public double? DocDocumentRequestSegUserAssignedPercentageCommission { get; set; }
        /// <summary>
        /// AccessAlive and ChangePassword are bool?, so they have three states: true, false and
        /// null. A null must not be read as false. Use == true or GetValueOrDefault() when a plain
        /// bool is needed.
        /// </summary>
        public bool? DocDocumentRequestSegUserAssignedAccessAlive { get; set; }
        public bool? DocDocumentRequestSegUserAssignedChangePassword { get; set; }
        public DateTime? DocDocumentRequestSegUserAssignedDateLastChangePasswordDh { get; set; }
        public bool DocDocumentRequestSegUserAssignedApplySurcharge { get; set; }
        public bool DocDocumentRequestSegUserAssignedSex { get; set; }
        public int DocDocumentRequestSegUserAssignedIdProfile { get; set; }
        public int DocDocumentRequestSegUserAssignedIdJobtitle { get; set; }
        public int DocDocumentRequestSegUserAssignedIdGroup { get; set; }
        public int DocDocumentRequestSegUserAssignedIdZone { get; set; }
        public string DocDocumentRequestSegUserAssignedIdentification { get; set; }
        public int DocDocumentRequestSegUserAssignedIdUser { get; set; }
        public bool DocDocumentRequestSegUserAssignedEnabled { get; set; }
        public string DocDocumentRequestSegUserAssignedIdDevice { get; set; }
        public string DocDocumentRequestSegUserAssignedCmm { get; set; }
        /// <summary>
        /// IdUserInUse opens the SegUserInUse* run. It is a separate int from IdUserAssigned, and
        /// nothing here stops the two from holding the same id.
        /// </summary>
        public int DocDocumentRequestIdUserInUse { get; set; }
        public string DocDocumentRequestSegUserInUseUserCode { get; set; }
        public int? DocDocumentRequestSegUserInUseAttemptsFailed { get; set; }
        public int? DocDocumentRequestSegUserInUseNumberIncome { get; set; }
        public DateTime? DocDocumentRequestSegUserInUseDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentRequestSegUserInUseDateTriedFailedDh { get; set; }
        /// <summary>
        /// Same JSON behaviour as the assigned-user password: System.Text.Json neither writes nor
        /// reads this property, so it stays null after deserialization.
        /// </summary>
        [JsonIgnore]
        public string DocDocumentRequestSegUserInUsePassword { get; set; }
        public string DocDocumentRequestSegUserInUseName { get; set; }
        public string DocDocumentRequestSegUserInUseProfession { get; set; }
        public string DocDocumentRequestSegUserInUseAddress { get; set; }
        public string DocDocumentRequestSegUserInUsePhone { get; set; }
        public decimal? DocDocumentRequestSegUserInUseCostHour { get; set; }
        public double? DocDocumentRequestSegUserInUsePercentageCommission { get; set; }
        public bool? DocDocumentRequestSegUserInUseAccessAlive { get; set; }
        public bool? DocDocumentRequestSegUserInUseChangePassword { get; set; }
        public DateTime? DocDocumentRequestSegUserInUseDateLastChangePasswordDh { get; set; }
        public bool DocDocumentRequestSegUserInUseApplySurcharge { get; set; }
        public bool DocDocumentRequestSegUserInUseSex { get; set; }
        public int DocDocumentRequestSegUserInUseIdProfile { get; set; }
        public int DocDocumentRequestSegUserInUseIdJobtitle { get; set; }
        public int DocDocumentRequestSegUserInUseIdGroup { get; set; }
        public int DocDocumentRequestSegUserInUseIdZone { get; set; }
        public string DocDocumentRequestSegUserInUseIdentification { get; set; }
        public int DocDocumentRequestSegUserInUseIdUser { get; set; }
        public bool DocDocumentRequestSegUserInUseEnabled { get; set; }
        public string DocDocumentRequestSegUserInUseIdDevice { get; set; }
        public string DocDocumentRequestSegUserInUseCmm { get; set; }
        /// <summary>
        /// Last property of the DocDocumentRequest group. The string properties that follow sit
        /// after it in the class, but by name they still belong to the earlier prefixed runs.
        /// </summary>
        public string DocDocumentRequestCmm { get; set; }

        /// <summary>
        /// The explicit = null initializers give the same starting value that uninitialized string
        /// properties above already have. Every string on this class can therefore be null, and
        /// callers must check before dereferencing.
        /// </summary>
        public string DocumentRequest { get; set; } = null;
        public string Phone { get; set; } = null;
        public string Applicant { get; set; } = null;
        public string OrtDepartmentRequestDepartmentRequest { get; set; } = null;
        public string DocMediumRequestMediumRequest { get; set; } = null;
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;
        public string TerBranchBranch { get; set; } = null;
        public string TerBranchPhone { get; set; } = null;
        public string TerBranchJobtitle { get; set; } = null;
        public string GenZoneZone { get; set; } = null;
        public string DocDocumentRequestPrefix { get; set; } = null;
        public string DocDocumentRequestDocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string DocDocumentRequestDocSubtypeDocumentPrefix { get; set; } = null;
        public string DocDocumentRequestTerThirdClientThird { get; set; } = null;
        public string DocDocumentRequestTerThirdClientThirdNit { get; set; } = null;
        public string DocDocumentRequestTerThirdClientPhone { get; set; } = null;
        public string DocDocumentRequestTerThirdClientThirdNameShort { get; set; } = null;
        public string DocDocumentRequestDocDocumentParentDocument { get; set; } = null;
        public string DocDocumentRequestDocDocumentParentPrefix { get; set; } = null;
        public string DocDocumentRequestDocDocumentParentIdentifier { get; set; } = null;
        public string DocDocumentRequestTerThirdSupplierThird { get; set; } = null;
        public string DocDocumentRequestTerThirdSupplierThirdNit { get; set; } = null;
        public string DocDocumentRequestTerThirdSupplierPhone { get; set; } = null;
        public string DocDocumentRequestTerThirdSupplierThirdNameShort { get; set; } = null;
        public string DocDocumentRequestDocPriorityDocumentPriorityDocument { get; set; } = null;
        public string DocDocumentRequestGenCurrencyCurrency { get; set; } = null;
        public string DocDocumentRequestGenCurrencyAbbreviation { get; set; } = null;
        public string DocDocumentRequestDocStateTypeDocumentStateTypeDocument { get; set; } = null;
        public string DocDocumentRequestDocStateTypeDocumentColor { get; set; } = null;
        public string DocDocumentRequestDocReasonstateReasonstate { get; set; } = null;
        public string DocDocumentRequestSegUserAssignedUser { get; set; } = null;
        public string DocDocumentRequestSegUserAssignedEmail { get; set; } = null;
        public string DocDocumentRequestSegUserInUseUser { get; set; } = null;
        public string DocDocumentRequestSegUserInUseEmail { get; set; } = null;
        /// <summary>
        /// Last property. An added property with a new prefix follows the same plain get/set
        /// pattern. Mark it JsonIgnore if it must stay out of System.Text.Json output.
        /// </summary>
        public string DocDocumentRequestIdentifier { get; set; } = null;
    }
}
