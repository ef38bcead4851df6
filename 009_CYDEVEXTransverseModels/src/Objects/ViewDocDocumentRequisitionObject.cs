/*
 * Holds one requisition record flattened together with the records its Id properties name, as a
 * class of public auto-properties with no constructor, no validation and no computed values.
 * Properties come in blocks that share a prefix, and each block sits after the Id it echoes:
 * IdBranch before the TerBranch block, DocDocumentRequisitionIdThirdClient before the
 * TerThirdClient block, and so on through the subtype, parent document, supplier, priority,
 * currency, state, reason and two user blocks. The client and supplier blocks use identical
 * suffixes, as do the assigned-user and in-use-user blocks, and the parent-document block repeats
 * the requisition's own scalar fields. No state is shared and no call order applies. The two
 * password properties carry System.Text.Json's JsonIgnore, so that serializer neither writes nor
 * reads them.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Nothing here derives one value from another: DocDocumentRequisitionTotal, for instance, is
    /// stored as given and is not recomputed from Subtotal, Discount and Iva when those change.
    /// </summary>
    public class ViewDocDocumentRequisitionObject
    {
        /// <summary>
        /// Id is a non-nullable int, so an object whose Id was never set reads 0, which cannot be
        /// told apart from a stored key of 0.
        /// </summary>
        public int Id { get; set; }
        public string Uid { get; set; } 
        public string Eid { get; set; } 
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        /// <summary>
        /// Both dates are non-nullable DateTime: left unset they read DateTime.MinValue, and
        /// System.Text.Json throws a JsonException if incoming JSON carries null for them, as it
        /// does for every non-nullable int, bool, double and DateTime property in this class.
        /// </summary>
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        /// <summary>
        /// Active defaults to false, so a freshly constructed object reads as inactive until a
        /// caller sets it.
        /// </summary>
        public bool Active { get; set; }
        public string PhoneDelivery { get; set; } 
        public string AddressDelivery { get; set; } 
        public string Subject { get; set; } 
        public string Observations { get; set; } 
        public string Applicant { get; set; } 
        /// <summary>
        /// IdBranch and TerBranchIdBranch below are independent properties; nothing in the class
        /// keeps a block's values in step with the Id that precedes it, and the same holds for
        /// every block.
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
        /// This unprefixed Cmm, DocDocumentRequisitionCmm and the Cmm that ends each block are
        /// distinct properties, so setting one leaves the others unchanged.
        /// </summary>
        public string Cmm { get; set; } 
        /// <summary>
        /// Amounts are double, so stored values carry binary rounding: 0.1 + 0.2 evaluates to
        /// 0.30000000000000004, and an exact equality test between a summed subtotal and a stored
        /// total can fail.
        /// </summary>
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
        /// None of these four dates can be null, so an unset one reads DateTime.MinValue rather
        /// than signalling that no date exists.
        /// </summary>
        public DateTime DocDocumentRequisitionDateDh { get; set; }
        public DateTime DocDocumentRequisitionDateSuggestedDh { get; set; }
        public DateTime DocDocumentRequisitionDateClosingDd { get; set; }
        public DateTime DocDocumentRequisitionDateLimitDh { get; set; }
        /// <summary>
        /// DocSubtypeDocumentIdTypeDocument, like the IdTypeDocument properties in the priority and
        /// state blocks, is its own int; nothing here checks that the three agree.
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
        /// <summary>
        /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are int while their neighbours
        /// are bool, so they cannot serve as a condition directly and code has to compare them with
        /// a number.
        /// </summary>
        public int DocDocumentRequisitionDocSubtypeDocumentTypePayment { get; set; }
        public int DocDocumentRequisitionDocSubtypeDocumentShowPendingDocument { get; set; }
        public bool DocDocumentRequisitionDocSubtypeDocumentAmountAssistant { get; set; }
        public bool DocDocumentRequisitionDocSubtypeDocumentShowValuesExecuted { get; set; }
        public int DocDocumentRequisitionDocSubtypeDocumentFilesAttachmentsApp { get; set; }
        public string DocDocumentRequisitionDocSubtypeDocumentCmm { get; set; } 
        /// <summary>
        /// The client block that starts after this Id uses exactly the suffixes of the supplier
        /// block after DocDocumentRequisitionIdThirdSupplier, including the trailing Third,
        /// ThirdNit, Phone and ThirdNameShort properties near the end of the class, so code that
        /// fills one block can be mirrored for the other by swapping Client for Supplier in each
        /// name.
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
        /// IdShapePay and TimeDelivery are int?, so null stays distinct from 0 and lifted
        /// arithmetic propagates it: with TimeDelivery null, TimeDelivery + 2 is null, not 2.
        /// </summary>
        public int? DocDocumentRequisitionTerThirdClientIdShapePay { get; set; }
        public int? DocDocumentRequisitionTerThirdClientTimeDelivery { get; set; }
        public string DocDocumentRequisitionTerThirdClientCmm { get; set; } 
        /// <summary>
        /// The parent-document block after this Id holds only scalar values and Id properties such
        /// as ParentIdThirdClient; unlike the requisition it carries no expanded client, supplier
        /// or user blocks, so only those ids are available for the parent.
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
        public int DocDocumentRequisitionDocDocumentParentIdDocument { get; set; }
        public int DocDocumentRequisitionDocDocumentParentIdThirdSupplier { get; set; }
        public int DocDocumentRequisitionDocDocumentParentIdPriorityDocument { get; set; }
        public int DocDocumentRequisitionDocDocumentParentIdCurrency { get; set; }
        public int DocDocumentRequisitionDocDocumentParentIdStateTypeDocument { get; set; }
        public int DocDocumentRequisitionDocDocumentParentIdReasonstate { get; set; }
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
        public int DocDocumentRequisitionIdPriorityDocument { get; set; }
        public string DocDocumentRequisitionDocPriorityDocumentPriorityDocumentCode { get; set; } 
        public int DocDocumentRequisitionDocPriorityDocumentTimeResponse { get; set; }
        public int DocDocumentRequisitionDocPriorityDocumentIdTypeDocument { get; set; }
        public int DocDocumentRequisitionDocPriorityDocumentIdStrategyPriority { get; set; }
        /// <summary>
        /// PriorityDocumentOrder is int? while StateTypeDocumentOrder further down is int; sorted
        /// with LINQ OrderBy, null priority orders come before every number, whereas an unset state
        /// order simply reads 0.
        /// </summary>
        public int? DocDocumentRequisitionDocPriorityDocumentOrder { get; set; }
        public string DocDocumentRequisitionDocPriorityDocumentCmm { get; set; } 
        public int DocDocumentRequisitionIdCurrency { get; set; }
        public string DocDocumentRequisitionGenCurrencyCurrencyCode { get; set; } 
        public double DocDocumentRequisitionGenCurrencyChange { get; set; }
        public string DocDocumentRequisitionGenCurrencyCmm { get; set; } 
        /// <summary>
        /// The state block mixes bools such as EditDocument, CanReturn and ReasonMandatory with an
        /// int Order; the class stores these flags without acting on them.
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
        /// <summary>
        /// DocReasonstateIdStateTypeDocument and DocDocumentRequisitionIdStateTypeDocument are
        /// separate ints, so an object can hold a reason whose state id differs from the
        /// requisition's; the class does not compare them.
        /// </summary>
        public int DocDocumentRequisitionIdReasonstate { get; set; }
        public string DocDocumentRequisitionDocReasonstateReasonstateCode { get; set; } 
        public int DocDocumentRequisitionDocReasonstateIdStateTypeDocument { get; set; }
        public string DocDocumentRequisitionDocReasonstateCmm { get; set; } 
        /// <summary>
        /// The Planned amounts are separate properties from Subtotal, Discount, Iva, Total and Cost
        /// above; the class neither copies nor compares them.
        /// </summary>
        public double DocDocumentRequisitionSubtotalPlanned { get; set; }
        public double DocDocumentRequisitionDiscountPlanned { get; set; }
        public double DocDocumentRequisitionIvaPlanned { get; set; }
        public double DocDocumentRequisitionTotalPlanned { get; set; }
        public double DocDocumentRequisitionCostPlanned { get; set; }
        /// <summary>
        /// DocDocumentRequisitionIdUserAssigned and SegUserAssignedIdUser further down are separate
        /// properties, and nothing sets one from the other.
        /// </summary>
        public int DocDocumentRequisitionIdUserAssigned { get; set; }
        public string DocDocumentRequisitionSegUserAssignedUserCode { get; set; } 
        /// <summary>
        /// In the user blocks the counters and dates are nullable while ApplySurcharge, Sex,
        /// Enabled and the Id properties are not, so the former can read null but unset values of
        /// the latter read false or 0.
        /// </summary>
        public int? DocDocumentRequisitionSegUserAssignedAttemptsFailed { get; set; }
        public int? DocDocumentRequisitionSegUserAssignedNumberIncome { get; set; }
        public DateTime? DocDocumentRequisitionSegUserAssignedDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentRequisitionSegUserAssignedDateTriedFailedDh { get; set; }
        /// <summary>
        /// JsonIgnore applies only to the property directly below it; System.Text.Json leaves that
        /// property out of the JSON it writes and does not fill it from JSON it reads, so after
        /// deserializing it stays null. A serializer that does not read System.Text.Json attributes
        /// still handles it like any other property.
        /// </summary>
        [JsonIgnore]
        public string DocDocumentRequisitionSegUserAssignedPassword { get; set; } 
        public string DocDocumentRequisitionSegUserAssignedName { get; set; } 
        public string DocDocumentRequisitionSegUserAssignedProfession { get; set; } 
        public string DocDocumentRequisitionSegUserAssignedAddress { get; set; } 
        public string DocDocumentRequisitionSegUserAssignedPhone { get; set; } 
        /// <summary>
        /// CostHour is decimal? while PercentageCommission is double?, and C# has no implicit
        /// conversion between decimal and double, so combining them needs a cast; with CostHour
        /// null, CostHour * 3m is null rather than 0.
        /// </summary>
        public decimal? DocDocumentRequisitionSegUserAssignedCostHour { get; set; }
        public double? DocDocumentRequisitionSegUserAssignedPercentageCommission { get; set; }
        /// <summary>
        /// AccessAlive and ChangePassword are bool?, so if (AccessAlive) does not compile; a test
        /// such as AccessAlive == true treats null the same as false.
        /// </summary>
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
        /// <summary>
        /// The in-use user block repeats the assigned-user block suffix for suffix, including a
        /// second JsonIgnore on its password property.
        /// </summary>
        public int DocDocumentRequisitionIdUserInUse { get; set; }
        public string DocDocumentRequisitionSegUserInUseUserCode { get; set; } 
        public int? DocDocumentRequisitionSegUserInUseAttemptsFailed { get; set; }
        public int? DocDocumentRequisitionSegUserInUseNumberIncome { get; set; }
        public DateTime? DocDocumentRequisitionSegUserInUseDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentRequisitionSegUserInUseDateTriedFailedDh { get; set; }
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
        /// These trailing properties are initialized to null explicitly, which is already the
        /// default for a string auto-property, so they behave like the uninitialized strings above.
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
        /// <summary>
        /// ParentDocument, ParentPrefix and ParentIdentifier mirror DocDocumentRequisitionPrefix
        /// and DocDocumentRequisitionIdentifier for the requisition; each is set on its own and
        /// none is built from the codes or numbers above.
        /// </summary>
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
        public string DocDocumentRequisitionDocStateTypeDocumentColor { get; set; } = null;
        public string DocDocumentRequisitionDocReasonstateReasonstate { get; set; } = null;
        public string DocDocumentRequisitionSegUserAssignedUser { get; set; } = null;
        public string DocDocumentRequisitionSegUserAssignedEmail { get; set; } = null;
        public string DocDocumentRequisitionSegUserInUseUser { get; set; } = null;
        public string DocDocumentRequisitionSegUserInUseEmail { get; set; } = null;
        public string DocDocumentRequisitionIdentifier { get; set; } = null;
        /// <summary>
        /// Multicompany is a plain string like the other trailing properties and nothing in the
        /// class reads or sets it.
        /// </summary>
        public string Multicompany { get; set; } = null;
    }
}
