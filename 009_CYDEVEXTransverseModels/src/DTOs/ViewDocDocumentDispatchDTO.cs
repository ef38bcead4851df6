/*
 * Holds one flat record with no methods or logic. Its own columns are followed by blocks of
 * columns, each under one long name prefix and usually led by a plain int Id property, so a single
 * object can carry several linked rows without nesting. Every value is whatever the producer
 * assigned. Unassigned int, double and bool properties read as 0 or false, non-nullable DateTime
 * reads as DateTime.MinValue, and nullable ones read as null. Three prefixed user blocks each
 * carry a password string marked JsonIgnore, which System.Text.Json skips both when writing and
 * when reading JSON.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocDocumentDispatchDTO
    {
        public int Id { get; set; }
        /// <summary>
        /// The explicit null initializers in this opening group give the same result as the default
        /// for a string, so they change nothing at runtime. Later string properties without an
        /// initializer also start as null. Several prefixes here, such as TerThirdConveyor,
        /// TerBranch and SegUserReceives, reappear in fuller blocks further down, so one prefix's
        /// columns are split across two places in the class.
        /// </summary>
        public string DocumentDispatch { get; set; } = null;
        public string SegUserReceivesUser { get; set; } = null;
        public string SegUserReceivesEmail { get; set; } = null;
        /// <summary>
        /// These four TerThirdConveyor strings sit only in this opening group and are not repeated
        /// in the TerThirdConveyor block that follows IdThirdConveyor. Anyone looking for all
        /// columns under that prefix must check both places.
        /// </summary>
        public string TerThirdConveyorThird { get; set; } = null;
        public string TerThirdConveyorThirdNit { get; set; } = null;
        public string TerThirdConveyorPhone { get; set; } = null;
        public string TerThirdConveyorThirdNameShort { get; set; } = null;
        public string TerBranchBranch { get; set; } = null;
        public string TerBranchPhone { get; set; } = null;
        public string TerBranchJobtitle { get; set; } = null;
        public string DocDocumentDispatchPrefix { get; set; } = null;
        public string DocDocumentDispatchDocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string DocDocumentDispatchDocSubtypeDocumentPrefix { get; set; } = null;
        public string DocDocumentDispatchTerThirdClientThird { get; set; } = null;
        public string DocDocumentDispatchTerThirdClientThirdNit { get; set; } = null;
        public string DocDocumentDispatchTerThirdClientPhone { get; set; } = null;
        public string DocDocumentDispatchTerThirdClientThirdNameShort { get; set; } = null;
        /// <summary>
        /// The DocDocumentDispatchDocDocumentParent strings here pair with the longer block of the
        /// same prefix that follows DocDocumentDispatchIdDocument.
        /// </summary>
        public string DocDocumentDispatchDocDocumentParentDocument { get; set; } = null;
        public string DocDocumentDispatchDocDocumentParentPrefix { get; set; } = null;
        public string DocDocumentDispatchDocDocumentParentIdentifier { get; set; } = null;
        public string DocDocumentDispatchTerThirdSupplierThird { get; set; } = null;
        public string DocDocumentDispatchTerThirdSupplierThirdNit { get; set; } = null;
        public string DocDocumentDispatchTerThirdSupplierPhone { get; set; } = null;
        public string DocDocumentDispatchTerThirdSupplierThirdNameShort { get; set; } = null;
        public string DocDocumentDispatchDocPriorityDocumentPriorityDocument { get; set; } = null;
        public string DocDocumentDispatchGenCurrencyCurrency { get; set; } = null;
        public string DocDocumentDispatchGenCurrencyAbbreviation { get; set; } = null;
        public string DocDocumentDispatchDocStateTypeDocumentStateTypeDocument { get; set; } = null;
        public string DocDocumentDispatchDocStateTypeDocumentColor { get; set; } = null;
        public string DocDocumentDispatchDocReasonstateReasonstate { get; set; } = null;
        public string DocDocumentDispatchSegUserAssignedUser { get; set; } = null;
        public string DocDocumentDispatchSegUserAssignedEmail { get; set; } = null;
        public string DocDocumentDispatchSegUserInUseUser { get; set; } = null;
        public string DocDocumentDispatchSegUserInUseEmail { get; set; } = null;
        public string DocDocumentDispatchIdentifier { get; set; } = null;
        /// <summary>
        /// From here on the properties have no initializers. The class keeps no relation between
        /// these unprefixed strings and any prefixed property.
        /// </summary>
        public string PhoneDelivery { get; set; }
        public string AddressDelivery { get; set; }
        public string Subject { get; set; }
        public string Observations { get; set; }
        public string Applicant { get; set; }
        /// <summary>
        /// This plain int reads 0 when never assigned, so 0 and a real key of 0 cannot be told
        /// apart here. The SegUserReceives block that follows has its own separate int,
        /// SegUserReceivesIdUser, and nothing in the class keeps the two equal.
        /// </summary>
        public int IdUserReceives { get; set; }
        public string SegUserReceivesUserCode { get; set; }
        /// <summary>
        /// These counters are nullable, so null (no value) stays distinct from 0. For example,
        /// AttemptsFailed = null and AttemptsFailed = 0 are two different states to any caller that
        /// tests HasValue.
        /// </summary>
        public int? SegUserReceivesAttemptsFailed { get; set; }
        public int? SegUserReceivesNumberIncome { get; set; }
        /// <summary>
        /// Within the user blocks, login-related dates are DateTime?, unlike the non-nullable dates
        /// in the document columns further down.
        /// </summary>
        public DateTime? SegUserReceivesDateLastIncomeDh { get; set; }
        public DateTime? SegUserReceivesDateTriedFailedDh { get; set; }
        /// <summary>
        /// A password value for the receiving user travels in this view. Any JSON response built
        /// from the whole object, for example through System.Text.Json, leaves it out.
        /// </summary>
        [JsonIgnore]
        public string SegUserReceivesPassword { get; set; }
        public string SegUserReceivesName { get; set; }
        public string SegUserReceivesProfession { get; set; }
        public string SegUserReceivesAddress { get; set; }
        public string SegUserReceivesPhone { get; set; }
        /// <summary>
        /// CostHour is decimal? while PercentageCommission is double?. Arithmetic mixing the two
        /// needs an explicit conversion in C#, because no implicit conversion exists between
        /// decimal and double.
        /// </summary>
        public decimal? SegUserReceivesCostHour { get; set; }
        public double? SegUserReceivesPercentageCommission { get; set; }
        /// <summary>
        /// AccessAlive and ChangePassword are bool? and can be true, false or null. The bool
        /// properties just below have only two states and read false when unassigned.
        /// </summary>
        public bool? SegUserReceivesAccessAlive { get; set; }
        public bool? SegUserReceivesChangePassword { get; set; }
        public DateTime? SegUserReceivesDateLastChangePasswordDh { get; set; }
        public bool SegUserReceivesApplySurcharge { get; set; }
        public bool SegUserReceivesSex { get; set; }
        /// <summary>
        /// Profile, job title, group and zone keys are plain int, so each reads 0 when unassigned.
        /// </summary>
        public int SegUserReceivesIdProfile { get; set; }
        public int SegUserReceivesIdJobtitle { get; set; }
        public int SegUserReceivesIdGroup { get; set; }
        public int SegUserReceivesIdZone { get; set; }
        public string SegUserReceivesIdentification { get; set; }
        public int SegUserReceivesIdUser { get; set; }
        public bool SegUserReceivesEnabled { get; set; }
        public string SegUserReceivesIdDevice { get; set; }
        public string SegUserReceivesCmm { get; set; }
        /// <summary>
        /// IdThirdConveyor leads the TerThirdConveyor block, and the client and supplier blocks
        /// further down list the same column names in the same order. Each block is written out
        /// separately, so a column added to one is not added to the others.
        /// </summary>
        public int IdThirdConveyor { get; set; }
        public string TerThirdConveyorThirdCode { get; set; }
        public string TerThirdConveyorAddress { get; set; }
        public string TerThirdConveyorContact { get; set; }
        public string TerThirdConveyorFax { get; set; }
        public string TerThirdConveyorEmail { get; set; }
        public string TerThirdConveyorWebsite { get; set; }
        public string TerThirdConveyorRepresentative { get; set; }
        public string TerThirdConveyorGrades { get; set; }
        /// <summary>
        /// The five Is flags are independent bools. Any combination, including all true or all
        /// false, can be stored, and nothing here enforces exclusivity.
        /// </summary>
        public bool TerThirdConveyorIsClient { get; set; }
        public bool TerThirdConveyorIsSupplier { get; set; }
        public bool TerThirdConveyorIsConveyor { get; set; }
        public bool TerThirdConveyorIsMaker { get; set; }
        public bool TerThirdConveyorIsCompanyOwn { get; set; }
        public string TerThirdConveyorClassification { get; set; }
        public int TerThirdConveyorIdZone { get; set; }
        public int TerThirdConveyorIdStateThird { get; set; }
        public int TerThirdConveyorIdNatureThird { get; set; }
        public bool TerThirdConveyorIsProspect { get; set; }
        /// <summary>
        /// IdShapePay and TimeDelivery are int?, so they can be null, while IdZone, IdStateThird
        /// and IdNatureThird above are plain int and read 0 when unset.
        /// </summary>
        public int? TerThirdConveyorIdShapePay { get; set; }
        public int? TerThirdConveyorTimeDelivery { get; set; }
        public string TerThirdConveyorCmm { get; set; }
        /// <summary>
        /// IdBranch leads the TerBranch block. The block also has its own TerBranchIdBranch and
        /// TerBranchIdThird ints, and nothing in the class keeps these consistent with IdBranch or
        /// IdThirdConveyor.
        /// </summary>
        public int IdBranch { get; set; }
        public string TerBranchBranchCode { get; set; }
        public string TerBranchContact { get; set; }
        public string TerBranchFax { get; set; }
        public string TerBranchEmail { get; set; }
        public string TerBranchAddress { get; set; }
        /// <summary>
        /// The three For flags are separate bools, so a row may have any mix of them set.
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
        public string TerBranchCmm { get; set; }
        /// <summary>
        /// This unprefixed Cmm is separate from the per-block Cmm strings (TerBranchCmm,
        /// TerThirdConveyorCmm and so on). Each block carries its own, and they are not copied into
        /// one another.
        /// </summary>
        public string Cmm { get; set; }
        /// <summary>
        /// The DocDocumentDispatch-prefixed scalar columns start here. The second class in this
        /// namespace, ViewDocDocumentDispatchFullDTO, uses the same names with the prefix dropped.
        /// </summary>
        public string DocDocumentDispatchDocumentCode { get; set; }
        public int DocDocumentDispatchDocumentNumber { get; set; }
        /// <summary>
        /// The amounts are double, and the class performs no arithmetic. Total is stored as given,
        /// not derived from Subtotal, Discount and Iva. Any sum a caller computes carries binary
        /// rounding, for example 0.1 + 0.2 yields 0.30000000000000004.
        /// </summary>
        public double DocDocumentDispatchSubtotal { get; set; }
        public double DocDocumentDispatchDiscount { get; set; }
        public double DocDocumentDispatchIva { get; set; }
        public double DocDocumentDispatchTotal { get; set; }
        public double DocDocumentDispatchCost { get; set; }
        public double DocDocumentDispatchCosteffectiveness { get; set; }
        public double DocDocumentDispatchTrm { get; set; }
        /// <summary>
        /// These four dates are non-nullable DateTime, so a missing value cannot be represented as
        /// null. An unassigned one reads as DateTime.MinValue.
        /// </summary>
        public DateTime DocDocumentDispatchDateDh { get; set; }
        public DateTime DocDocumentDispatchDateSuggestedDh { get; set; }
        public DateTime DocDocumentDispatchDateClosingDd { get; set; }
        public DateTime DocDocumentDispatchDateLimitDh { get; set; }
        /// <summary>
        /// IdSubtypeDocument leads the DocSubtypeDocument block of settings that runs down to its
        /// Cmm string.
        /// </summary>
        public int DocDocumentDispatchIdSubtypeDocument { get; set; }
        public string DocDocumentDispatchDocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public int DocDocumentDispatchDocSubtypeDocumentConsecutive { get; set; }
        public int DocDocumentDispatchDocSubtypeDocumentIdTypeDocument { get; set; }
        public bool DocDocumentDispatchDocSubtypeDocumentSchedulePlanned { get; set; }
        public bool DocDocumentDispatchDocSubtypeDocumentAddApplicant { get; set; }
        public bool DocDocumentDispatchDocSubtypeDocumentSeeCenterCost { get; set; }
        public bool DocDocumentDispatchDocSubtypeDocumentSeeIncoterm { get; set; }
        public bool DocDocumentDispatchDocSubtypeDocumentValUrgent { get; set; }
        public bool DocDocumentDispatchDocSubtypeDocumentBlockDispatch { get; set; }
        public bool DocDocumentDispatchDocSubtypeDocumentCloseReq { get; set; }
        public bool DocDocumentDispatchDocSubtypeDocumentExecuteReturn { get; set; }
        /// <summary>
        /// TypePayment, ShowPendingDocument and FilesAttachmentsApp in this block are int, not bool
        /// like their neighbours, so they can hold more than two values.
        /// </summary>
        public int DocDocumentDispatchDocSubtypeDocumentTypePayment { get; set; }
        public int DocDocumentDispatchDocSubtypeDocumentShowPendingDocument { get; set; }
        public bool DocDocumentDispatchDocSubtypeDocumentAmountAssistant { get; set; }
        public bool DocDocumentDispatchDocSubtypeDocumentShowValuesExecuted { get; set; }
        public int DocDocumentDispatchDocSubtypeDocumentFilesAttachmentsApp { get; set; }
        public string DocDocumentDispatchDocSubtypeDocumentCmm { get; set; }
        /// <summary>
        /// IdThirdClient leads a block with the same column set as the conveyor block above. A
        /// third copy follows IdThirdSupplier.
        /// </summary>
        public int DocDocumentDispatchIdThirdClient { get; set; }
        public string DocDocumentDispatchTerThirdClientThirdCode { get; set; }
        public string DocDocumentDispatchTerThirdClientAddress { get; set; }
        public string DocDocumentDispatchTerThirdClientContact { get; set; }
        public string DocDocumentDispatchTerThirdClientFax { get; set; }
        public string DocDocumentDispatchTerThirdClientEmail { get; set; }
        public string DocDocumentDispatchTerThirdClientWebsite { get; set; }
        public string DocDocumentDispatchTerThirdClientRepresentative { get; set; }
        public string DocDocumentDispatchTerThirdClientGrades { get; set; }
        public bool DocDocumentDispatchTerThirdClientIsClient { get; set; }
        public bool DocDocumentDispatchTerThirdClientIsSupplier { get; set; }
        public bool DocDocumentDispatchTerThirdClientIsConveyor { get; set; }
        public bool DocDocumentDispatchTerThirdClientIsMaker { get; set; }
        public bool DocDocumentDispatchTerThirdClientIsCompanyOwn { get; set; }
        public string DocDocumentDispatchTerThirdClientClassification { get; set; }
        public int DocDocumentDispatchTerThirdClientIdZone { get; set; }
        public int DocDocumentDispatchTerThirdClientIdStateThird { get; set; }
        public int DocDocumentDispatchTerThirdClientIdNatureThird { get; set; }
        public bool DocDocumentDispatchTerThirdClientIsProspect { get; set; }
        public int? DocDocumentDispatchTerThirdClientIdShapePay { get; set; }
        public int? DocDocumentDispatchTerThirdClientTimeDelivery { get; set; }
        public string DocDocumentDispatchTerThirdClientCmm { get; set; }
        /// <summary>
        /// The DocDocumentDispatchDocDocumentParent block repeats the document columns (code,
        /// number, amounts, dates, planned amounts, Cmm) but holds its own links only as int keys,
        /// without the nested name, user or party blocks.
        /// </summary>
        public int DocDocumentDispatchIdDocument { get; set; }
        public string DocDocumentDispatchDocDocumentParentDocumentCode { get; set; }
        public int DocDocumentDispatchDocDocumentParentDocumentNumber { get; set; }
        public double DocDocumentDispatchDocDocumentParentSubtotal { get; set; }
        public double DocDocumentDispatchDocDocumentParentDiscount { get; set; }
        public double DocDocumentDispatchDocDocumentParentIva { get; set; }
        public double DocDocumentDispatchDocDocumentParentTotal { get; set; }
        public double DocDocumentDispatchDocDocumentParentCost { get; set; }
        public double DocDocumentDispatchDocDocumentParentCosteffectiveness { get; set; }
        public double DocDocumentDispatchDocDocumentParentTrm { get; set; }
        public DateTime DocDocumentDispatchDocDocumentParentDateDh { get; set; }
        public DateTime DocDocumentDispatchDocDocumentParentDateSuggestedDh { get; set; }
        public DateTime DocDocumentDispatchDocDocumentParentDateClosingDd { get; set; }
        public DateTime DocDocumentDispatchDocDocumentParentDateLimitDh { get; set; }
        public int DocDocumentDispatchDocDocumentParentIdSubtypeDocument { get; set; }
        public int DocDocumentDispatchDocDocumentParentIdThirdClient { get; set; }
        /// <summary>
        /// This int carries one more link level only as a key. No columns for that further row
        /// appear in the class.
        /// </summary>
        public int DocDocumentDispatchDocDocumentParentIdDocument { get; set; }
        public int DocDocumentDispatchDocDocumentParentIdThirdSupplier { get; set; }
        public int DocDocumentDispatchDocDocumentParentIdPriorityDocument { get; set; }
        public int DocDocumentDispatchDocDocumentParentIdCurrency { get; set; }
        public int DocDocumentDispatchDocDocumentParentIdStateTypeDocument { get; set; }
        public int DocDocumentDispatchDocDocumentParentIdReasonstate { get; set; }
        /// <summary>
        /// The planned amounts sit beside the actual ones and are independent doubles. Nothing here
        /// compares or derives one from the other.
        /// </summary>
        public double DocDocumentDispatchDocDocumentParentSubtotalPlanned { get; set; }
        public double DocDocumentDispatchDocDocumentParentDiscountPlanned { get; set; }
        public double DocDocumentDispatchDocDocumentParentIvaPlanned { get; set; }
        public double DocDocumentDispatchDocDocumentParentTotalPlanned { get; set; }
        public double DocDocumentDispatchDocDocumentParentCostPlanned { get; set; }
        public int DocDocumentDispatchDocDocumentParentIdUserAssigned { get; set; }
        public int DocDocumentDispatchDocDocumentParentIdUserInUse { get; set; }
        public string DocDocumentDispatchDocDocumentParentCmm { get; set; }
        public int DocDocumentDispatchIdThirdSupplier { get; set; }
        public string DocDocumentDispatchTerThirdSupplierThirdCode { get; set; }
        public string DocDocumentDispatchTerThirdSupplierAddress { get; set; }
        public string DocDocumentDispatchTerThirdSupplierContact { get; set; }
        public string DocDocumentDispatchTerThirdSupplierFax { get; set; }
        public string DocDocumentDispatchTerThirdSupplierEmail { get; set; }
        public string DocDocumentDispatchTerThirdSupplierWebsite { get; set; }
        public string DocDocumentDispatchTerThirdSupplierRepresentative { get; set; }
        public string DocDocumentDispatchTerThirdSupplierGrades { get; set; }
        public bool DocDocumentDispatchTerThirdSupplierIsClient { get; set; }
        public bool DocDocumentDispatchTerThirdSupplierIsSupplier { get; set; }
        public bool DocDocumentDispatchTerThirdSupplierIsConveyor { get; set; }
        public bool DocDocumentDispatchTerThirdSupplierIsMaker { get; set; }
        public bool DocDocumentDispatchTerThirdSupplierIsCompanyOwn { get; set; }
        public string DocDocumentDispatchTerThirdSupplierClassification { get; set; }
        public int DocDocumentDispatchTerThirdSupplierIdZone { get; set; }
        public int DocDocumentDispatchTerThirdSupplierIdStateThird { get; set; }
        public int DocDocumentDispatchTerThirdSupplierIdNatureThird { get; set; }
        public bool DocDocumentDispatchTerThirdSupplierIsProspect { get; set; }
        public int? DocDocumentDispatchTerThirdSupplierIdShapePay { get; set; }
        public int? DocDocumentDispatchTerThirdSupplierTimeDelivery { get; set; }
        public string DocDocumentDispatchTerThirdSupplierCmm { get; set; }
        /// <summary>
        /// In the DocPriorityDocument block, Order is int? and can be null, whereas the
        /// DocStateTypeDocument block below has a non-nullable int Order that reads 0 when unset.
        /// </summary>
        public int DocDocumentDispatchIdPriorityDocument { get; set; }
        public string DocDocumentDispatchDocPriorityDocumentPriorityDocumentCode { get; set; }
        public int DocDocumentDispatchDocPriorityDocumentTimeResponse { get; set; }
        public int DocDocumentDispatchDocPriorityDocumentIdTypeDocument { get; set; }
        public int DocDocumentDispatchDocPriorityDocumentIdStrategyPriority { get; set; }
        public int? DocDocumentDispatchDocPriorityDocumentOrder { get; set; }
        public string DocDocumentDispatchDocPriorityDocumentCmm { get; set; }
        /// <summary>
        /// The currency block holds a code, the double Change and its own Cmm string. No amount in
        /// the class is converted with it here.
        /// </summary>
        public int DocDocumentDispatchIdCurrency { get; set; }
        public string DocDocumentDispatchGenCurrencyCurrencyCode { get; set; }
        public double DocDocumentDispatchGenCurrencyChange { get; set; }
        public string DocDocumentDispatchGenCurrencyCmm { get; set; }
        /// <summary>
        /// DocStateTypeDocument flags such as ObservationsMandatory and ReasonMandatory are stored
        /// values only. The class does not check that Observations or a reason is actually present
        /// when they are true.
        /// </summary>
        public int DocDocumentDispatchIdStateTypeDocument { get; set; }
        public string DocDocumentDispatchDocStateTypeDocumentStateTypeDocumentCode { get; set; }
        public bool DocDocumentDispatchDocStateTypeDocumentAffectsIndicator { get; set; }
        public bool DocDocumentDispatchDocStateTypeDocumentEditDocument { get; set; }
        public int DocDocumentDispatchDocStateTypeDocumentOrder { get; set; }
        public bool DocDocumentDispatchDocStateTypeDocumentCanReturn { get; set; }
        public bool DocDocumentDispatchDocStateTypeDocumentAffectsInventory { get; set; }
        public int DocDocumentDispatchDocStateTypeDocumentIdTypeDocument { get; set; }
        public string DocDocumentDispatchDocStateTypeDocumentDescription { get; set; }
        public bool DocDocumentDispatchDocStateTypeDocumentObservationsMandatory { get; set; }
        public bool DocDocumentDispatchDocStateTypeDocumentReasonMandatory { get; set; }
        public string DocDocumentDispatchDocStateTypeDocumentCmm { get; set; }
        /// <summary>
        /// The DocReasonstate block has its own IdStateTypeDocument, separate from
        /// DocDocumentDispatchIdStateTypeDocument above, and nothing here requires the two to
        /// match.
        /// </summary>
        public int DocDocumentDispatchIdReasonstate { get; set; }
        public string DocDocumentDispatchDocReasonstateReasonstateCode { get; set; }
        public int DocDocumentDispatchDocReasonstateIdStateTypeDocument { get; set; }
        public string DocDocumentDispatchDocReasonstateCmm { get; set; }
        /// <summary>
        /// The dispatch's own planned amounts mirror the parent document's planned set and are
        /// likewise plain doubles stored as given.
        /// </summary>
        public double DocDocumentDispatchSubtotalPlanned { get; set; }
        public double DocDocumentDispatchDiscountPlanned { get; set; }
        public double DocDocumentDispatchIvaPlanned { get; set; }
        public double DocDocumentDispatchTotalPlanned { get; set; }
        public double DocDocumentDispatchCostPlanned { get; set; }
        /// <summary>
        /// IdUserAssigned leads a SegUserAssigned block with the same column set as the
        /// SegUserReceives block, including a JsonIgnore password.
        /// </summary>
        public int DocDocumentDispatchIdUserAssigned { get; set; }
        public string DocDocumentDispatchSegUserAssignedUserCode { get; set; }
        public int? DocDocumentDispatchSegUserAssignedAttemptsFailed { get; set; }
        public int? DocDocumentDispatchSegUserAssignedNumberIncome { get; set; }
        public DateTime? DocDocumentDispatchSegUserAssignedDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentDispatchSegUserAssignedDateTriedFailedDh { get; set; }
        /// <summary>
        /// A password for the assigned user is carried here too, with the same exclusion on
        /// serialization as the receiving user's.
        /// </summary>
        [JsonIgnore]
        public string DocDocumentDispatchSegUserAssignedPassword { get; set; }
        public string DocDocumentDispatchSegUserAssignedName { get; set; }
        public string DocDocumentDispatchSegUserAssignedProfession { get; set; }
        public string DocDocumentDispatchSegUserAssignedAddress { get; set; }
        public string DocDocumentDispatchSegUserAssignedPhone { get; set; }
        public decimal? DocDocumentDispatchSegUserAssignedCostHour { get; set; }
        public double? DocDocumentDispatchSegUserAssignedPercentageCommission { get; set; }
        public bool? DocDocumentDispatchSegUserAssignedAccessAlive { get; set; }
        public bool? DocDocumentDispatchSegUserAssignedChangePassword { get; set; }
        public DateTime? DocDocumentDispatchSegUserAssignedDateLastChangePasswordDh { get; set; }
        public bool DocDocumentDispatchSegUserAssignedApplySurcharge { get; set; }
        public bool DocDocumentDispatchSegUserAssignedSex { get; set; }
        public int DocDocumentDispatchSegUserAssignedIdProfile { get; set; }
        public int DocDocumentDispatchSegUserAssignedIdJobtitle { get; set; }
        public int DocDocumentDispatchSegUserAssignedIdGroup { get; set; }
        public int DocDocumentDispatchSegUserAssignedIdZone { get; set; }
        public string DocDocumentDispatchSegUserAssignedIdentification { get; set; }
        public int DocDocumentDispatchSegUserAssignedIdUser { get; set; }
        public bool DocDocumentDispatchSegUserAssignedEnabled { get; set; }
        public string DocDocumentDispatchSegUserAssignedIdDevice { get; set; }
        public string DocDocumentDispatchSegUserAssignedCmm { get; set; }
        /// <summary>
        /// IdUserInUse leads the third user block, laid out the same way as the other two.
        /// </summary>
        public int DocDocumentDispatchIdUserInUse { get; set; }
        public string DocDocumentDispatchSegUserInUseUserCode { get; set; }
        public int? DocDocumentDispatchSegUserInUseAttemptsFailed { get; set; }
        public int? DocDocumentDispatchSegUserInUseNumberIncome { get; set; }
        public DateTime? DocDocumentDispatchSegUserInUseDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentDispatchSegUserInUseDateTriedFailedDh { get; set; }
        /// <summary>
        /// As with the other two password properties, System.Text.Json leaves this one out of its
        /// output and also does not fill it from incoming JSON. It stays null after deserialization
        /// unless set in code.
        /// </summary>
        [JsonIgnore]
        public string DocDocumentDispatchSegUserInUsePassword { get; set; }
        public string DocDocumentDispatchSegUserInUseName { get; set; }
        public string DocDocumentDispatchSegUserInUseProfession { get; set; }
        public string DocDocumentDispatchSegUserInUseAddress { get; set; }
        public string DocDocumentDispatchSegUserInUsePhone { get; set; }
        public decimal? DocDocumentDispatchSegUserInUseCostHour { get; set; }
        public double? DocDocumentDispatchSegUserInUsePercentageCommission { get; set; }
        public bool? DocDocumentDispatchSegUserInUseAccessAlive { get; set; }
        public bool? DocDocumentDispatchSegUserInUseChangePassword { get; set; }
        public DateTime? DocDocumentDispatchSegUserInUseDateLastChangePasswordDh { get; set; }
        public bool DocDocumentDispatchSegUserInUseApplySurcharge { get; set; }
        public bool DocDocumentDispatchSegUserInUseSex { get; set; }
        public int DocDocumentDispatchSegUserInUseIdProfile { get; set; }
        public int DocDocumentDispatchSegUserInUseIdJobtitle { get; set; }
        public int DocDocumentDispatchSegUserInUseIdGroup { get; set; }
        public int DocDocumentDispatchSegUserInUseIdZone { get; set; }
        public string DocDocumentDispatchSegUserInUseIdentification { get; set; }
        public int DocDocumentDispatchSegUserInUseIdUser { get; set; }
        public bool DocDocumentDispatchSegUserInUseEnabled { get; set; }
        public string DocDocumentDispatchSegUserInUseIdDevice { get; set; }
        public string DocDocumentDispatchSegUserInUseCmm { get; set; }
        /// <summary>
        /// The dispatch-level Cmm closes the class and is distinct from the unprefixed Cmm and from
        /// each block's own Cmm.
        /// </summary>
        public string DocDocumentDispatchCmm { get; set; }
    }
}
