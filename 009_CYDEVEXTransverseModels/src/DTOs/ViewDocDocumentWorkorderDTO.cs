/*
 * Holds a work-order record and the records it refers to as flat get/set properties, with no logic
 * of its own. Properties are grouped by prefix: a key such as IdEquipment is followed by that
 * record's fields under a matching prefix (EquEquipment*). The DocDocumentWorkorder* block nests
 * further prefixes for its subtype, client, parent document, supplier, priority, currency, state,
 * reason state and two users. A closing block of string properties adds more fields to those same
 * prefixes. Nothing here computes, checks or links values, so each property holds only what a
 * caller assigned.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Only public auto-properties, so System.Text.Json can create it with the implicit
    /// parameterless constructor and set every property. With default serializer options each JSON
    /// key is the property name exactly as written, for example DocDocumentWorkorderTotal. A naming
    /// policy in the options the caller passes would change those keys.
    /// </summary>
    public class ViewDocDocumentWorkorderDTO
    {
        /// <summary>
        /// A non-nullable int reads 0 when nothing assigned it, so 0 cannot be told apart from an
        /// id that was never set. The same holds for every other non-nullable int key below.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Non-nullable bools start as false, unlike the bool? properties further down, which can
        /// be null to mean no value. With default System.Text.Json options, a JSON null sent for a
        /// non-nullable value-type property such as this one throws a JsonException instead of
        /// leaving the default.
        /// </summary>
        public bool InWorkshop { get; set; }
        public string DiagnosisInitial { get; set; }
        public string Jobtitle { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string AddressLocation { get; set; }
        public double DurationDear { get; set; }
        /// <summary>
        /// The nullable and non-nullable dates differ on a missing value. DateWarrantyDd can be
        /// null, but DateCommitmentDh can't, so an unassigned commitment date stays
        /// default(DateTime), which equals DateTime.MinValue, and is serialized as that value.
        /// </summary>
        public DateTime? DateWarrantyDd { get; set; }
        public DateTime DateCommitmentDh { get; set; }
        public string Jobs { get; set; }
        public string Recommendations { get; set; }
        public string Commitments { get; set; }
        public string ClaimFactory { get; set; }
        /// <summary>
        /// The three percentages are separate nullable doubles. No code here sums them, checks
        /// their range or keeps them in step, so any combination, including all null, is accepted.
        /// </summary>
        public double? PercentageClient { get; set; }
        public double? PercentageDistributor { get; set; }
        public double? PercentageMaker { get; set; }
        public bool? AccordingMaintenanceroutine { get; set; }
        public bool? DistributeCenters { get; set; }
        /// <summary>
        /// IdTypeService is the key, and the GenTypeService* properties that follow hold that
        /// record's fields. The class does not check that they describe the same record, because
        /// the two are set independently.
        /// </summary>
        public int IdTypeService { get; set; }
        public string GenTypeServiceTypeServiceCode { get; set; }
        /// <summary>
        /// GenTypeServiceHasWarranty and GenTypeServiceDaysWarranty are independent nullables.
        /// Either can be set without the other, and nothing here derives one from the other.
        /// </summary>
        public bool? GenTypeServiceHasWarranty { get; set; }
        public int? GenTypeServiceDaysWarranty { get; set; }
        public string GenTypeServiceCmm { get; set; }
        public int IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }
        public string EquEquipmentNameContact { get; set; }
        public string EquEquipmentPhoneContact { get; set; }
        public string EquEquipmentLocation { get; set; }
        public string EquEquipmentObservations { get; set; }
        public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
        public double? EquEquipmentHoursWarranty { get; set; }
        public DateTime? EquEquipmentLastReadingDh { get; set; }
        /// <summary>
        /// The hour readings are plain doubles, but EquEquipmentCost is a decimal?. C# has no
        /// implicit conversion between double and decimal, so arithmetic that mixes them needs an
        /// explicit cast. The same applies to the other decimal fields, such as
        /// CntContractTotalContract and the users' CostHour.
        /// </summary>
        public double EquEquipmentHorometerCurrent { get; set; }
        public double EquEquipmentAverageHours { get; set; }
        public decimal? EquEquipmentCost { get; set; }
        public DateTime? EquEquipmentDateImportDd { get; set; }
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
        /// The SegUserCoordinator* group has the same suffixes as the SegUserAssigned* and
        /// SegUserInUse* groups under DocDocumentWorkorder. Adding or changing a field in one group
        /// leaves the other two unchanged unless they are edited too.
        /// </summary>
        public int IdUserCoordinator { get; set; }
        public string SegUserCoordinatorUserCode { get; set; }
        /// <summary>
        /// Counters and timestamps in this user group are nullable, so null stands for no value.
        /// Enabled, Sex and ApplySurcharge further down are plain bools that default to false.
        /// </summary>
        public int? SegUserCoordinatorAttemptsFailed { get; set; }
        public int? SegUserCoordinatorNumberIncome { get; set; }
        public DateTime? SegUserCoordinatorDateLastIncomeDh { get; set; }
        public DateTime? SegUserCoordinatorDateTriedFailedDh { get; set; }
        /// <summary>
        /// System.Text.Json skips this property when serializing an instance, because it is marked
        /// with JsonIgnore. The same applies to the other two Password properties.
        /// </summary>
        [JsonIgnore]
        public string SegUserCoordinatorPassword { get; set; }
        public string SegUserCoordinatorName { get; set; }
        public string SegUserCoordinatorProfession { get; set; }
        public string SegUserCoordinatorAddress { get; set; }
        public string SegUserCoordinatorPhone { get; set; }
        /// <summary>
        /// Cost per hour is decimal? while the commission percentage is double?. Combining them
        /// needs an explicit conversion, as noted for the equipment cost.
        /// </summary>
        public decimal? SegUserCoordinatorCostHour { get; set; }
        public double? SegUserCoordinatorPercentageCommission { get; set; }
        public bool? SegUserCoordinatorAccessAlive { get; set; }
        public bool? SegUserCoordinatorChangePassword { get; set; }
        public DateTime? SegUserCoordinatorDateLastChangePasswordDh { get; set; }
        public bool SegUserCoordinatorApplySurcharge { get; set; }
        public bool SegUserCoordinatorSex { get; set; }
        public int SegUserCoordinatorIdProfile { get; set; }
        public int SegUserCoordinatorIdJobtitle { get; set; }
        public int SegUserCoordinatorIdGroup { get; set; }
        public int SegUserCoordinatorIdZone { get; set; }
        public string SegUserCoordinatorIdentification { get; set; }
        public int SegUserCoordinatorIdUser { get; set; }
        public bool SegUserCoordinatorEnabled { get; set; }
        public string SegUserCoordinatorIdDevice { get; set; }
        public string SegUserCoordinatorCmm { get; set; }
        /// <summary>
        /// IdReasonCancellation is a non-nullable int, so a work order with no cancellation still
        /// carries 0 here. Its OrtReasonCancellation* strings stay null until assigned.
        /// </summary>
        public int IdReasonCancellation { get; set; }
        public string OrtReasonCancellationReasonCancellationCode { get; set; }
        public bool? OrtReasonCancellationResponsibleService { get; set; }
        public string OrtReasonCancellationCmm { get; set; }
        /// <summary>
        /// The TerBranch* group continues in the closing block with TerBranchBranch, TerBranchPhone
        /// and TerBranchJobtitle. Code that copies a whole branch has to cover both places.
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
        /// CatSystemIdSystem is a separate property from IdSystem. Both are plain ints with no link
        /// between them in this class.
        /// </summary>
        public int IdSystem { get; set; }
        public string CatSystemSystemCode { get; set; }
        public int CatSystemIdSystem { get; set; }
        public string CatSystemCmm { get; set; }
        public int IdDepartmentRequest { get; set; }
        public string OrtDepartmentRequestDepartmentRequestCode { get; set; }
        public bool OrtDepartmentRequestReceivesRequests { get; set; }
        public string OrtDepartmentRequestCmm { get; set; }
        /// <summary>
        /// In the contract group, CntContractDateStartDd is a non-nullable DateTime while
        /// CntContractDateEndDd is nullable. So only the end date can be absent, and a missing
        /// start reads as DateTime.MinValue. The class does not check that the end comes after the
        /// start.
        /// </summary>
        public int IdContract { get; set; }
        public string CntContractContractCode { get; set; }
        public decimal? CntContractTotalContract { get; set; }
        public decimal? CntContractBudget { get; set; }
        /// <summary>
        /// CntContractDaysCompliance is an int? and is not combined with the start or end date
        /// anywhere in this class. Any due date built from them is computed outside this type.
        /// </summary>
        public DateTime CntContractDateStartDd { get; set; }
        public DateTime? CntContractDateEndDd { get; set; }
        public int? CntContractDaysCompliance { get; set; }
        public string CntContractConditions { get; set; }
        public int CntContractIdPeriodContract { get; set; }
        public int CntContractIdThird { get; set; }
        public int CntContractIdTypeService { get; set; }
        public int CntContractIdTypeContract { get; set; }
        public int CntContractIdThirdService { get; set; }
        public int CntContractIdSubtypeDocument { get; set; }
        public int CntContractIdDepartmentRequest { get; set; }
        public int CntContractIdUserCoordinator { get; set; }
        public int CntContractIdDocumentRental { get; set; }
        public int CntContractIdStateTypeDocumentInitial { get; set; }
        public int CntContractIdSubtypeDocumentRequest { get; set; }
        public string CntContractCmm { get; set; }
        /// <summary>
        /// GenZoneLevel and GenZoneIdZone are non-nullable ints, while GenZoneTimeDisplacement is a
        /// nullable double. A zone with no displacement reads null, not 0.
        /// </summary>
        public int IdZone { get; set; }
        public string GenZoneZoneCode { get; set; }
        public double? GenZoneTimeDisplacement { get; set; }
        public int GenZoneLevel { get; set; }
        public int GenZoneIdZone { get; set; }
        public string GenZoneCodeExternal { get; set; }
        public string GenZoneCmm { get; set; }
        /// <summary>
        /// The top-level Cmm is a separate property from the many prefixed *Cmm properties, such as
        /// DocDocumentWorkorderCmm at the end of the numeric block. Each is assigned on its own.
        /// </summary>
        public string Cmm { get; set; }
        /// <summary>
        /// The DocDocumentWorkorder* properties that start here hold the document's own figures:
        /// code, number, money amounts, four dates and the keys of its related records. Each
        /// related record's fields follow under a longer prefix.
        /// </summary>
        public string DocDocumentWorkorderDocumentCode { get; set; }
        public int DocDocumentWorkorderDocumentNumber { get; set; }
        /// <summary>
        /// Subtotal, Discount, Iva, Total, Cost and Trm are independent doubles. Nothing here
        /// computes Total or Costeffectiveness from the others, so a caller that changes one must
        /// update the rest itself.
        /// </summary>
        public double DocDocumentWorkorderSubtotal { get; set; }
        public double DocDocumentWorkorderDiscount { get; set; }
        public double DocDocumentWorkorderIva { get; set; }
        public double DocDocumentWorkorderTotal { get; set; }
        public double DocDocumentWorkorderCost { get; set; }
        /// <summary>
        /// With default System.Text.Json options, serializing a double that holds NaN or an
        /// infinity throws. That applies to this property and to every other double in the class,
        /// unless the options allow named floating-point literals.
        /// </summary>
        public double DocDocumentWorkorderCosteffectiveness { get; set; }
        public double DocDocumentWorkorderTrm { get; set; }
        /// <summary>
        /// All four document dates are non-nullable. Any that was not assigned, such as a closing
        /// date on a document that is still open, reads and serializes as DateTime.MinValue, not
        /// null.
        /// </summary>
        public DateTime DocDocumentWorkorderDateDh { get; set; }
        public DateTime DocDocumentWorkorderDateSuggestedDh { get; set; }
        public DateTime DocDocumentWorkorderDateClosingDd { get; set; }
        public DateTime DocDocumentWorkorderDateLimitDh { get; set; }
        /// <summary>
        /// The subtype group mixes bool flags with int fields such as TypePayment,
        /// ShowPendingDocument and FilesAttachmentsApp. Those ints default to 0 like the keys, and
        /// this class does not restrict their values.
        /// </summary>
        public int DocDocumentWorkorderIdSubtypeDocument { get; set; }
        public string DocDocumentWorkorderDocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public int DocDocumentWorkorderDocSubtypeDocumentConsecutive { get; set; }
        public int DocDocumentWorkorderDocSubtypeDocumentIdTypeDocument { get; set; }
        public bool DocDocumentWorkorderDocSubtypeDocumentSchedulePlanned { get; set; }
        public bool DocDocumentWorkorderDocSubtypeDocumentAddApplicant { get; set; }
        public bool DocDocumentWorkorderDocSubtypeDocumentSeeCenterCost { get; set; }
        public bool DocDocumentWorkorderDocSubtypeDocumentSeeIncoterm { get; set; }
        public bool DocDocumentWorkorderDocSubtypeDocumentValUrgent { get; set; }
        public bool DocDocumentWorkorderDocSubtypeDocumentBlockDispatch { get; set; }
        public bool DocDocumentWorkorderDocSubtypeDocumentCloseReq { get; set; }
        public bool DocDocumentWorkorderDocSubtypeDocumentExecuteReturn { get; set; }
        public int DocDocumentWorkorderDocSubtypeDocumentTypePayment { get; set; }
        public int DocDocumentWorkorderDocSubtypeDocumentShowPendingDocument { get; set; }
        public bool DocDocumentWorkorderDocSubtypeDocumentAmountAssistant { get; set; }
        public bool DocDocumentWorkorderDocSubtypeDocumentShowValuesExecuted { get; set; }
        public int DocDocumentWorkorderDocSubtypeDocumentFilesAttachmentsApp { get; set; }
        public string DocDocumentWorkorderDocSubtypeDocumentCmm { get; set; }
        /// <summary>
        /// The client group (TerThirdClient*) and the supplier group (TerThirdSupplier*) share the
        /// same suffix list, and each continues in the closing block with Third, ThirdNit, Phone
        /// and ThirdNameShort. Changes to one need the same edit on the other to keep them
        /// parallel.
        /// </summary>
        public int DocDocumentWorkorderIdThirdClient { get; set; }
        public string DocDocumentWorkorderTerThirdClientThirdCode { get; set; }
        public string DocDocumentWorkorderTerThirdClientAddress { get; set; }
        public string DocDocumentWorkorderTerThirdClientContact { get; set; }
        public string DocDocumentWorkorderTerThirdClientFax { get; set; }
        public string DocDocumentWorkorderTerThirdClientEmail { get; set; }
        public string DocDocumentWorkorderTerThirdClientWebsite { get; set; }
        public string DocDocumentWorkorderTerThirdClientRepresentative { get; set; }
        public string DocDocumentWorkorderTerThirdClientGrades { get; set; }
        public bool DocDocumentWorkorderTerThirdClientIsClient { get; set; }
        public bool DocDocumentWorkorderTerThirdClientIsSupplier { get; set; }
        public bool DocDocumentWorkorderTerThirdClientIsConveyor { get; set; }
        public bool DocDocumentWorkorderTerThirdClientIsMaker { get; set; }
        public bool DocDocumentWorkorderTerThirdClientIsCompanyOwn { get; set; }
        public string DocDocumentWorkorderTerThirdClientClassification { get; set; }
        public int DocDocumentWorkorderTerThirdClientIdZone { get; set; }
        public int DocDocumentWorkorderTerThirdClientIdStateThird { get; set; }
        public int DocDocumentWorkorderTerThirdClientIdNatureThird { get; set; }
        public bool DocDocumentWorkorderTerThirdClientIsProspect { get; set; }
        public int? DocDocumentWorkorderTerThirdClientIdShapePay { get; set; }
        public int? DocDocumentWorkorderTerThirdClientTimeDelivery { get; set; }
        public string DocDocumentWorkorderTerThirdClientCmm { get; set; }
        /// <summary>
        /// DocDocumentWorkorderIdDocument keys the DocDocumentParent* group. That group repeats the
        /// workorder's own money, date, planned and key fields under its own names, and the class
        /// never copies values between the two.
        /// </summary>
        public int DocDocumentWorkorderIdDocument { get; set; }
        public string DocDocumentWorkorderDocDocumentParentDocumentCode { get; set; }
        public int DocDocumentWorkorderDocDocumentParentDocumentNumber { get; set; }
        public double DocDocumentWorkorderDocDocumentParentSubtotal { get; set; }
        public double DocDocumentWorkorderDocDocumentParentDiscount { get; set; }
        public double DocDocumentWorkorderDocDocumentParentIva { get; set; }
        public double DocDocumentWorkorderDocDocumentParentTotal { get; set; }
        public double DocDocumentWorkorderDocDocumentParentCost { get; set; }
        public double DocDocumentWorkorderDocDocumentParentCosteffectiveness { get; set; }
        public double DocDocumentWorkorderDocDocumentParentTrm { get; set; }
        public DateTime DocDocumentWorkorderDocDocumentParentDateDh { get; set; }
        public DateTime DocDocumentWorkorderDocDocumentParentDateSuggestedDh { get; set; }
        public DateTime DocDocumentWorkorderDocDocumentParentDateClosingDd { get; set; }
        public DateTime DocDocumentWorkorderDocDocumentParentDateLimitDh { get; set; }
        public int DocDocumentWorkorderDocDocumentParentIdSubtypeDocument { get; set; }
        public int DocDocumentWorkorderDocDocumentParentIdThirdClient { get; set; }
        public int DocDocumentWorkorderDocDocumentParentIdDocument { get; set; }
        public int DocDocumentWorkorderDocDocumentParentIdThirdSupplier { get; set; }
        public int DocDocumentWorkorderDocDocumentParentIdPriorityDocument { get; set; }
        public int DocDocumentWorkorderDocDocumentParentIdCurrency { get; set; }
        public int DocDocumentWorkorderDocDocumentParentIdStateTypeDocument { get; set; }
        public int DocDocumentWorkorderDocDocumentParentIdReasonstate { get; set; }
        /// <summary>
        /// The parent's planned amounts are separate from its actual amounts above and from the
        /// workorder's planned amounts further down. No property here derives one set from another.
        /// </summary>
        public double DocDocumentWorkorderDocDocumentParentSubtotalPlanned { get; set; }
        public double DocDocumentWorkorderDocDocumentParentDiscountPlanned { get; set; }
        public double DocDocumentWorkorderDocDocumentParentIvaPlanned { get; set; }
        public double DocDocumentWorkorderDocDocumentParentTotalPlanned { get; set; }
        public double DocDocumentWorkorderDocDocumentParentCostPlanned { get; set; }
        public int DocDocumentWorkorderDocDocumentParentIdUserAssigned { get; set; }
        public int DocDocumentWorkorderDocDocumentParentIdUserInUse { get; set; }
        public string DocDocumentWorkorderDocDocumentParentCmm { get; set; }
        public int DocDocumentWorkorderIdThirdSupplier { get; set; }
        public string DocDocumentWorkorderTerThirdSupplierThirdCode { get; set; }
        public string DocDocumentWorkorderTerThirdSupplierAddress { get; set; }
        public string DocDocumentWorkorderTerThirdSupplierContact { get; set; }
        public string DocDocumentWorkorderTerThirdSupplierFax { get; set; }
        public string DocDocumentWorkorderTerThirdSupplierEmail { get; set; }
        public string DocDocumentWorkorderTerThirdSupplierWebsite { get; set; }
        public string DocDocumentWorkorderTerThirdSupplierRepresentative { get; set; }
        public string DocDocumentWorkorderTerThirdSupplierGrades { get; set; }
        public bool DocDocumentWorkorderTerThirdSupplierIsClient { get; set; }
        public bool DocDocumentWorkorderTerThirdSupplierIsSupplier { get; set; }
        public bool DocDocumentWorkorderTerThirdSupplierIsConveyor { get; set; }
        public bool DocDocumentWorkorderTerThirdSupplierIsMaker { get; set; }
        public bool DocDocumentWorkorderTerThirdSupplierIsCompanyOwn { get; set; }
        public string DocDocumentWorkorderTerThirdSupplierClassification { get; set; }
        public int DocDocumentWorkorderTerThirdSupplierIdZone { get; set; }
        public int DocDocumentWorkorderTerThirdSupplierIdStateThird { get; set; }
        public int DocDocumentWorkorderTerThirdSupplierIdNatureThird { get; set; }
        public bool DocDocumentWorkorderTerThirdSupplierIsProspect { get; set; }
        public int? DocDocumentWorkorderTerThirdSupplierIdShapePay { get; set; }
        public int? DocDocumentWorkorderTerThirdSupplierTimeDelivery { get; set; }
        public string DocDocumentWorkorderTerThirdSupplierCmm { get; set; }
        /// <summary>
        /// The priority group's Order is an int?, while the state group's Order is a plain int. A
        /// missing priority order reads null, but a missing state order reads 0.
        /// </summary>
        public int DocDocumentWorkorderIdPriorityDocument { get; set; }
        public string DocDocumentWorkorderDocPriorityDocumentPriorityDocumentCode { get; set; }
        public int DocDocumentWorkorderDocPriorityDocumentTimeResponse { get; set; }
        public int DocDocumentWorkorderDocPriorityDocumentIdTypeDocument { get; set; }
        public int DocDocumentWorkorderDocPriorityDocumentIdStrategyPriority { get; set; }
        public int? DocDocumentWorkorderDocPriorityDocumentOrder { get; set; }
        public string DocDocumentWorkorderDocPriorityDocumentCmm { get; set; }
        /// <summary>
        /// DocDocumentWorkorderGenCurrencyChange is a plain double that this class never applies to
        /// any amount. DocDocumentWorkorderTrm is another separate double, and the two are not
        /// linked here.
        /// </summary>
        public int DocDocumentWorkorderIdCurrency { get; set; }
        public string DocDocumentWorkorderGenCurrencyCurrencyCode { get; set; }
        public double DocDocumentWorkorderGenCurrencyChange { get; set; }
        public string DocDocumentWorkorderGenCurrencyCmm { get; set; }
        /// <summary>
        /// Each flag in the state group is a non-nullable bool, so an unassigned state reads as all
        /// false, not as unknown.
        /// </summary>
        public int DocDocumentWorkorderIdStateTypeDocument { get; set; }
        public string DocDocumentWorkorderDocStateTypeDocumentStateTypeDocumentCode { get; set; }
        public bool DocDocumentWorkorderDocStateTypeDocumentAffectsIndicator { get; set; }
        public bool DocDocumentWorkorderDocStateTypeDocumentEditDocument { get; set; }
        public int DocDocumentWorkorderDocStateTypeDocumentOrder { get; set; }
        public bool DocDocumentWorkorderDocStateTypeDocumentCanReturn { get; set; }
        public bool DocDocumentWorkorderDocStateTypeDocumentAffectsInventory { get; set; }
        public int DocDocumentWorkorderDocStateTypeDocumentIdTypeDocument { get; set; }
        public string DocDocumentWorkorderDocStateTypeDocumentDescription { get; set; }
        public bool DocDocumentWorkorderDocStateTypeDocumentObservationsMandatory { get; set; }
        public bool DocDocumentWorkorderDocStateTypeDocumentReasonMandatory { get; set; }
        public string DocDocumentWorkorderDocStateTypeDocumentCmm { get; set; }
        public int DocDocumentWorkorderIdReasonstate { get; set; }
        public string DocDocumentWorkorderDocReasonstateReasonstateCode { get; set; }
        public int DocDocumentWorkorderDocReasonstateIdStateTypeDocument { get; set; }
        public string DocDocumentWorkorderDocReasonstateCmm { get; set; }
        /// <summary>
        /// The planned totals mirror Subtotal through Cost above, and they are stored and
        /// serialized independently of them.
        /// </summary>
        public double DocDocumentWorkorderSubtotalPlanned { get; set; }
        public double DocDocumentWorkorderDiscountPlanned { get; set; }
        public double DocDocumentWorkorderIvaPlanned { get; set; }
        public double DocDocumentWorkorderTotalPlanned { get; set; }
        public double DocDocumentWorkorderCostPlanned { get; set; }
        /// <summary>
        /// The SegUserAssigned* group follows the same layout as the coordinator group. Its IdUser,
        /// IdProfile and other ints are distinct from DocDocumentWorkorderIdUserAssigned, which is
        /// the key that introduces the group.
        /// </summary>
        public int DocDocumentWorkorderIdUserAssigned { get; set; }
        public string DocDocumentWorkorderSegUserAssignedUserCode { get; set; }
        public int? DocDocumentWorkorderSegUserAssignedAttemptsFailed { get; set; }
        public int? DocDocumentWorkorderSegUserAssignedNumberIncome { get; set; }
        public DateTime? DocDocumentWorkorderSegUserAssignedDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentWorkorderSegUserAssignedDateTriedFailedDh { get; set; }
        /// <summary>
        /// The default JsonIgnore condition applies both ways, so this property is also skipped on
        /// deserialization. A password in incoming JSON is dropped and the property keeps whatever
        /// it held, which starts as null.
        /// </summary>
        [JsonIgnore]
        public string DocDocumentWorkorderSegUserAssignedPassword { get; set; }
        public string DocDocumentWorkorderSegUserAssignedName { get; set; }
        public string DocDocumentWorkorderSegUserAssignedProfession { get; set; }
        public string DocDocumentWorkorderSegUserAssignedAddress { get; set; }
        public string DocDocumentWorkorderSegUserAssignedPhone { get; set; }
        public decimal? DocDocumentWorkorderSegUserAssignedCostHour { get; set; }
        public double? DocDocumentWorkorderSegUserAssignedPercentageCommission { get; set; }
        public bool? DocDocumentWorkorderSegUserAssignedAccessAlive { get; set; }
        public bool? DocDocumentWorkorderSegUserAssignedChangePassword { get; set; }
        public DateTime? DocDocumentWorkorderSegUserAssignedDateLastChangePasswordDh { get; set; }
        public bool DocDocumentWorkorderSegUserAssignedApplySurcharge { get; set; }
        public bool DocDocumentWorkorderSegUserAssignedSex { get; set; }
        public int DocDocumentWorkorderSegUserAssignedIdProfile { get; set; }
        public int DocDocumentWorkorderSegUserAssignedIdJobtitle { get; set; }
        public int DocDocumentWorkorderSegUserAssignedIdGroup { get; set; }
        public int DocDocumentWorkorderSegUserAssignedIdZone { get; set; }
        public string DocDocumentWorkorderSegUserAssignedIdentification { get; set; }
        public int DocDocumentWorkorderSegUserAssignedIdUser { get; set; }
        public bool DocDocumentWorkorderSegUserAssignedEnabled { get; set; }
        public string DocDocumentWorkorderSegUserAssignedIdDevice { get; set; }
        public string DocDocumentWorkorderSegUserAssignedCmm { get; set; }
        /// <summary>
        /// SegUserInUse* repeats the assigned-user layout field for field under its own prefix. Its
        /// key, DocDocumentWorkorderIdUserInUse, is a plain int that is 0 when no user is set.
        /// </summary>
        public int DocDocumentWorkorderIdUserInUse { get; set; }
        public string DocDocumentWorkorderSegUserInUseUserCode { get; set; }
        public int? DocDocumentWorkorderSegUserInUseAttemptsFailed { get; set; }
        public int? DocDocumentWorkorderSegUserInUseNumberIncome { get; set; }
        public DateTime? DocDocumentWorkorderSegUserInUseDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentWorkorderSegUserInUseDateTriedFailedDh { get; set; }
        /// <summary>
        /// Same behavior as the other Password properties: System.Text.Json neither writes this
        /// value out nor reads it from input, so it has to be assigned directly in code.
        /// </summary>
        [JsonIgnore]
        public string DocDocumentWorkorderSegUserInUsePassword { get; set; }
        public string DocDocumentWorkorderSegUserInUseName { get; set; }
        public string DocDocumentWorkorderSegUserInUseProfession { get; set; }
        public string DocDocumentWorkorderSegUserInUseAddress { get; set; }
        public string DocDocumentWorkorderSegUserInUsePhone { get; set; }
        public decimal? DocDocumentWorkorderSegUserInUseCostHour { get; set; }
        public double? DocDocumentWorkorderSegUserInUsePercentageCommission { get; set; }
        public bool? DocDocumentWorkorderSegUserInUseAccessAlive { get; set; }
        public bool? DocDocumentWorkorderSegUserInUseChangePassword { get; set; }
        public DateTime? DocDocumentWorkorderSegUserInUseDateLastChangePasswordDh { get; set; }
        public bool DocDocumentWorkorderSegUserInUseApplySurcharge { get; set; }
        public bool DocDocumentWorkorderSegUserInUseSex { get; set; }
        public int DocDocumentWorkorderSegUserInUseIdProfile { get; set; }
        public int DocDocumentWorkorderSegUserInUseIdJobtitle { get; set; }
        public int DocDocumentWorkorderSegUserInUseIdGroup { get; set; }
        public int DocDocumentWorkorderSegUserInUseIdZone { get; set; }
        public string DocDocumentWorkorderSegUserInUseIdentification { get; set; }
        public int DocDocumentWorkorderSegUserInUseIdUser { get; set; }
        public bool DocDocumentWorkorderSegUserInUseEnabled { get; set; }
        public string DocDocumentWorkorderSegUserInUseIdDevice { get; set; }
        public string DocDocumentWorkorderSegUserInUseCmm { get; set; }
        public string DocDocumentWorkorderCmm { get; set; }
        /// <summary>
        /// From here to the end, each string has an explicit = null initializer. That gives the
        /// same starting value as the uninitialized string properties above, so every string in the
        /// class starts as null. These properties extend the prefixed groups defined earlier.
        /// </summary>
        public string DocumentWorkorder { get; set; } = null;
        public string ReasonService { get; set; } = null;
        public string Contact { get; set; } = null;
        public string Phone { get; set; } = null;
        public string GenTypeServiceTypeService { get; set; } = null;
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;
        public string SegUserCoordinatorUser { get; set; } = null;
        public string SegUserCoordinatorEmail { get; set; } = null;
        public string OrtReasonCancellationReasonCancellation { get; set; } = null;
        public string TerBranchBranch { get; set; } = null;
        public string TerBranchPhone { get; set; } = null;
        public string TerBranchJobtitle { get; set; } = null;
        public string CatSystemSystem { get; set; } = null;
        public string OrtDepartmentRequestDepartmentRequest { get; set; } = null;
        public string CntContractContract { get; set; } = null;
        /// <summary>
        /// CntContractNumber is a string, separate from CntContractContractCode. This class sets
        /// neither from the other.
        /// </summary>
        public string CntContractNumber { get; set; } = null;
        public string GenZoneZone { get; set; } = null;
        public string DocDocumentWorkorderPrefix { get; set; } = null;
        public string DocDocumentWorkorderDocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string DocDocumentWorkorderDocSubtypeDocumentPrefix { get; set; } = null;
        public string DocDocumentWorkorderTerThirdClientThird { get; set; } = null;
        /// <summary>
        /// ThirdNit and ThirdNameShort for the client are kept only here in the closing block, not
        /// beside the other TerThirdClient* fields. Code that fills the client group needs to reach
        /// this block as well.
        /// </summary>
        public string DocDocumentWorkorderTerThirdClientThirdNit { get; set; } = null;
        public string DocDocumentWorkorderTerThirdClientPhone { get; set; } = null;
        public string DocDocumentWorkorderTerThirdClientThirdNameShort { get; set; } = null;
        public string DocDocumentWorkorderDocDocumentParentDocument { get; set; } = null;
        public string DocDocumentWorkorderDocDocumentParentPrefix { get; set; } = null;
        /// <summary>
        /// The parent's Identifier and Prefix are separate strings from its DocumentCode and
        /// DocumentNumber. No property here combines them, so any combined label has to be built by
        /// callers.
        /// </summary>
        public string DocDocumentWorkorderDocDocumentParentIdentifier { get; set; } = null;
        public string DocDocumentWorkorderTerThirdSupplierThird { get; set; } = null;
        public string DocDocumentWorkorderTerThirdSupplierThirdNit { get; set; } = null;
        public string DocDocumentWorkorderTerThirdSupplierPhone { get; set; } = null;
        public string DocDocumentWorkorderTerThirdSupplierThirdNameShort { get; set; } = null;
        public string DocDocumentWorkorderDocPriorityDocumentPriorityDocument { get; set; } = null;
        public string DocDocumentWorkorderGenCurrencyCurrency { get; set; } = null;
        public string DocDocumentWorkorderGenCurrencyAbbreviation { get; set; } = null;
        public string DocDocumentWorkorderDocStateTypeDocumentStateTypeDocument { get; set; } = null;
        /// <summary>
        /// The state's Color is kept as a free-form string. No format or value is checked here.
        /// </summary>
        public string DocDocumentWorkorderDocStateTypeDocumentColor { get; set; } = null;
        public string DocDocumentWorkorderDocReasonstateReasonstate { get; set; } = null;
        public string DocDocumentWorkorderSegUserAssignedUser { get; set; } = null;
        public string DocDocumentWorkorderSegUserAssignedEmail { get; set; } = null;
        public string DocDocumentWorkorderSegUserInUseUser { get; set; } = null;
        public string DocDocumentWorkorderSegUserInUseEmail { get; set; } = null;
        /// <summary>
        /// DocDocumentWorkorderIdentifier, like DocDocumentWorkorderPrefix, is not derived from
        /// DocDocumentWorkorderDocumentCode or DocDocumentWorkorderDocumentNumber. It stays null
        /// unless a caller sets it.
        /// </summary>
        public string DocDocumentWorkorderIdentifier { get; set; } = null;
    }
}
