using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Flat read model for one document loan row, with the related records' columns spread into one
/// level of properties. Each name is the path of prefixes joined to the column name, such as
/// SegUserDelivered, DocDocumentLoan, DocDocumentLoanTerThirdClient or
/// DocDocumentLoanDocDocumentParent. So a renamed property no longer lines up with the path it came
/// from.
/// </summary>
public class ViewDocDocumentLoanObject
{
    /// <summary>
    /// Id
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Uid
    /// </summary>
    public string Uid { get; set; }

    /// <summary>
    /// Eid
    /// </summary>
    public string Eid { get; set; }

    /// <summary>
    /// IdUserModifier
    /// </summary>
    public int IdUserModifier { get; set; }

    /// <summary>
    /// IdUserCreator
    /// </summary>
    public int IdUserCreator { get; set; }

    /// <summary>
    /// DateModification
    /// </summary>
    public DateTime DateModification { get; set; }

    /// <summary>
    /// DateCreation
    /// </summary>
    public DateTime DateCreation { get; set; }

    /// <summary>
    /// Active
    /// </summary>
    public bool Active { get; set; }

    /// <summary>
    /// DateLoanDd
    /// </summary>
    public DateTime? DateLoanDd { get; set; }

    /// <summary>
    /// DateCommitmentDd
    /// </summary>
    public DateTime? DateCommitmentDd { get; set; }

    /// <summary>
    /// Grades
    /// </summary>
    public string Grades { get; set; }

    /// <summary>
    /// IdUserDelivered
    /// </summary>
    public int IdUserDelivered { get; set; }

    /// <summary>
    /// SegUserDeliveredUserCode
    /// </summary>
    public string SegUserDeliveredUserCode { get; set; }

    /// <summary>
    /// SegUserDeliveredAttemptsFailed
    /// </summary>
    public int? SegUserDeliveredAttemptsFailed { get; set; }

    /// <summary>
    /// SegUserDeliveredNumberIncome
    /// </summary>
    public int? SegUserDeliveredNumberIncome { get; set; }

    /// <summary>
    /// SegUserDeliveredDateLastIncomeDh
    /// </summary>
    public DateTime? SegUserDeliveredDateLastIncomeDh { get; set; }

    /// <summary>
    /// SegUserDeliveredDateTriedFailedDh
    /// </summary>
    public DateTime? SegUserDeliveredDateTriedFailedDh { get; set; }

    /// <summary>
    /// SegUserDeliveredPassword
    /// </summary>
    [JsonIgnore]
    public string SegUserDeliveredPassword { get; set; }

    /// <summary>
    /// SegUserDeliveredName
    /// </summary>
    public string SegUserDeliveredName { get; set; }

    /// <summary>
    /// SegUserDeliveredProfession
    /// </summary>
    public string SegUserDeliveredProfession { get; set; }

    /// <summary>
    /// SegUserDeliveredAddress
    /// </summary>
    public string SegUserDeliveredAddress { get; set; }

    /// <summary>
    /// SegUserDeliveredPhone
    /// </summary>
    public string SegUserDeliveredPhone { get; set; }

    /// <summary>
    /// SegUserDeliveredCostHour
    /// </summary>
    public decimal? SegUserDeliveredCostHour { get; set; }

    /// <summary>
    /// SegUserDeliveredPercentageCommission
    /// </summary>
    public double? SegUserDeliveredPercentageCommission { get; set; }

    /// <summary>
    /// SegUserDeliveredAccessAlive
    /// </summary>
    public bool? SegUserDeliveredAccessAlive { get; set; }

    /// <summary>
    /// SegUserDeliveredChangePassword
    /// </summary>
    public bool? SegUserDeliveredChangePassword { get; set; }

    /// <summary>
    /// SegUserDeliveredDateLastChangePasswordDh
    /// </summary>
    public DateTime? SegUserDeliveredDateLastChangePasswordDh { get; set; }

    /// <summary>
    /// SegUserDeliveredApplySurcharge
    /// </summary>
    public bool SegUserDeliveredApplySurcharge { get; set; }

    /// <summary>
    /// SegUserDeliveredSex
    /// </summary>
    public bool SegUserDeliveredSex { get; set; }

    /// <summary>
    /// SegUserDeliveredIdProfile
    /// </summary>
    public int SegUserDeliveredIdProfile { get; set; }

    /// <summary>
    /// SegUserDeliveredIdJobtitle
    /// </summary>
    public int SegUserDeliveredIdJobtitle { get; set; }

    /// <summary>
    /// SegUserDeliveredIdGroup
    /// </summary>
    public int SegUserDeliveredIdGroup { get; set; }

    /// <summary>
    /// SegUserDeliveredIdZone
    /// </summary>
    public int SegUserDeliveredIdZone { get; set; }

    /// <summary>
    /// SegUserDeliveredIdentification
    /// </summary>
    public string SegUserDeliveredIdentification { get; set; }

    /// <summary>
    /// SegUserDeliveredIdUser
    /// </summary>
    public int SegUserDeliveredIdUser { get; set; }

    /// <summary>
    /// SegUserDeliveredEnabled
    /// </summary>
    public bool SegUserDeliveredEnabled { get; set; }

    /// <summary>
    /// SegUserDeliveredIdDevice
    /// </summary>
    public string SegUserDeliveredIdDevice { get; set; }

    /// <summary>
    /// SegUserDeliveredCmm
    /// </summary>
    public string SegUserDeliveredCmm { get; set; }

    /// <summary>
    /// Cmm
    /// </summary>
    public string Cmm { get; set; }

    /// <summary>
    /// DocDocumentLoanDocumentCode
    /// </summary>
    public string DocDocumentLoanDocumentCode { get; set; }

    /// <summary>
    /// DocDocumentLoanDocumentNumber
    /// </summary>
    public int DocDocumentLoanDocumentNumber { get; set; }

    /// <summary>
    /// DocDocumentLoanSubtotal
    /// </summary>
    public double DocDocumentLoanSubtotal { get; set; }

    /// <summary>
    /// DocDocumentLoanDiscount
    /// </summary>
    public double DocDocumentLoanDiscount { get; set; }

    /// <summary>
    /// DocDocumentLoanIva
    /// </summary>
    public double DocDocumentLoanIva { get; set; }

    /// <summary>
    /// DocDocumentLoanTotal
    /// </summary>
    public double DocDocumentLoanTotal { get; set; }

    /// <summary>
    /// DocDocumentLoanCost
    /// </summary>
    public double DocDocumentLoanCost { get; set; }

    /// <summary>
    /// DocDocumentLoanCosteffectiveness
    /// </summary>
    public double DocDocumentLoanCosteffectiveness { get; set; }

    /// <summary>
    /// DocDocumentLoanTrm
    /// </summary>
    public double DocDocumentLoanTrm { get; set; }

    /// <summary>
    /// DocDocumentLoanDateDh
    /// </summary>
    public DateTime DocDocumentLoanDateDh { get; set; }

    /// <summary>
    /// DocDocumentLoanDateSuggestedDh
    /// </summary>
    public DateTime DocDocumentLoanDateSuggestedDh { get; set; }

    /// <summary>
    /// DocDocumentLoanDateClosingDd
    /// </summary>
    public DateTime DocDocumentLoanDateClosingDd { get; set; }

    /// <summary>
    /// DocDocumentLoanDateLimitDh
    /// </summary>
    public DateTime DocDocumentLoanDateLimitDh { get; set; }

    /// <summary>
    /// DocDocumentLoanIdSubtypeDocument
    /// </summary>
    public int DocDocumentLoanIdSubtypeDocument { get; set; }

    /// <summary>
    /// DocDocumentLoanDocSubtypeDocumentSubtypeDocumentCode
    /// </summary>
    public string DocDocumentLoanDocSubtypeDocumentSubtypeDocumentCode { get; set; }

    /// <summary>
    /// DocDocumentLoanDocSubtypeDocumentConsecutive
    /// </summary>
    public int DocDocumentLoanDocSubtypeDocumentConsecutive { get; set; }

    /// <summary>
    /// DocDocumentLoanDocSubtypeDocumentIdTypeDocument
    /// </summary>
    public int DocDocumentLoanDocSubtypeDocumentIdTypeDocument { get; set; }

    /// <summary>
    /// DocDocumentLoanDocSubtypeDocumentSchedulePlanned
    /// </summary>
    public bool DocDocumentLoanDocSubtypeDocumentSchedulePlanned { get; set; }

    /// <summary>
    /// DocDocumentLoanDocSubtypeDocumentAddApplicant
    /// </summary>
    public bool DocDocumentLoanDocSubtypeDocumentAddApplicant { get; set; }

    /// <summary>
    /// DocDocumentLoanDocSubtypeDocumentSeeCenterCost
    /// </summary>
    public bool DocDocumentLoanDocSubtypeDocumentSeeCenterCost { get; set; }

    /// <summary>
    /// DocDocumentLoanDocSubtypeDocumentSeeIncoterm
    /// </summary>
    public bool DocDocumentLoanDocSubtypeDocumentSeeIncoterm { get; set; }

    /// <summary>
    /// DocDocumentLoanDocSubtypeDocumentValUrgent
    /// </summary>
    public bool DocDocumentLoanDocSubtypeDocumentValUrgent { get; set; }

    /// <summary>
    /// DocDocumentLoanDocSubtypeDocumentBlockDispatch
    /// </summary>
    public bool DocDocumentLoanDocSubtypeDocumentBlockDispatch { get; set; }

    /// <summary>
    /// DocDocumentLoanDocSubtypeDocumentCloseReq
    /// </summary>
    public bool DocDocumentLoanDocSubtypeDocumentCloseReq { get; set; }

    /// <summary>
    /// DocDocumentLoanDocSubtypeDocumentExecuteReturn
    /// </summary>
    public bool DocDocumentLoanDocSubtypeDocumentExecuteReturn { get; set; }

    /// <summary>
    /// DocDocumentLoanDocSubtypeDocumentTypePayment
    /// </summary>
    public int DocDocumentLoanDocSubtypeDocumentTypePayment { get; set; }

    /// <summary>
    /// DocDocumentLoanDocSubtypeDocumentShowPendingDocument
    /// </summary>
    public int DocDocumentLoanDocSubtypeDocumentShowPendingDocument { get; set; }

    /// <summary>
    /// DocDocumentLoanDocSubtypeDocumentAmountAssistant
    /// </summary>
    public bool DocDocumentLoanDocSubtypeDocumentAmountAssistant { get; set; }

    /// <summary>
    /// DocDocumentLoanDocSubtypeDocumentShowValuesExecuted
    /// </summary>
    public bool DocDocumentLoanDocSubtypeDocumentShowValuesExecuted { get; set; }

    /// <summary>
    /// DocDocumentLoanDocSubtypeDocumentFilesAttachmentsApp
    /// </summary>
    public int DocDocumentLoanDocSubtypeDocumentFilesAttachmentsApp { get; set; }

    /// <summary>
    /// DocDocumentLoanDocSubtypeDocumentCmm
    /// </summary>
    public string DocDocumentLoanDocSubtypeDocumentCmm { get; set; }

    /// <summary>
    /// DocDocumentLoanIdThirdClient
    /// </summary>
    public int DocDocumentLoanIdThirdClient { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientThirdCode
    /// </summary>
    public string DocDocumentLoanTerThirdClientThirdCode { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientAddress
    /// </summary>
    public string DocDocumentLoanTerThirdClientAddress { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientContact
    /// </summary>
    public string DocDocumentLoanTerThirdClientContact { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientFax
    /// </summary>
    public string DocDocumentLoanTerThirdClientFax { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientEmail
    /// </summary>
    public string DocDocumentLoanTerThirdClientEmail { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientWebsite
    /// </summary>
    public string DocDocumentLoanTerThirdClientWebsite { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientRepresentative
    /// </summary>
    public string DocDocumentLoanTerThirdClientRepresentative { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientGrades
    /// </summary>
    public string DocDocumentLoanTerThirdClientGrades { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientIsClient
    /// </summary>
    public bool DocDocumentLoanTerThirdClientIsClient { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientIsSupplier
    /// </summary>
    public bool DocDocumentLoanTerThirdClientIsSupplier { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientIsConveyor
    /// </summary>
    public bool DocDocumentLoanTerThirdClientIsConveyor { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientIsMaker
    /// </summary>
    public bool DocDocumentLoanTerThirdClientIsMaker { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientIsCompanyOwn
    /// </summary>
    public bool DocDocumentLoanTerThirdClientIsCompanyOwn { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientClassification
    /// </summary>
    public string DocDocumentLoanTerThirdClientClassification { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientIdZone
    /// </summary>
    public int DocDocumentLoanTerThirdClientIdZone { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientIdStateThird
    /// </summary>
    public int DocDocumentLoanTerThirdClientIdStateThird { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientIdNatureThird
    /// </summary>
    public int DocDocumentLoanTerThirdClientIdNatureThird { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientIsProspect
    /// </summary>
    public bool DocDocumentLoanTerThirdClientIsProspect { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientIdShapePay
    /// </summary>
    public int? DocDocumentLoanTerThirdClientIdShapePay { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientTimeDelivery
    /// </summary>
    public int? DocDocumentLoanTerThirdClientTimeDelivery { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientCmm
    /// </summary>
    public string DocDocumentLoanTerThirdClientCmm { get; set; }

    /// <summary>
    /// DocDocumentLoanIdDocument
    /// </summary>
    public int DocDocumentLoanIdDocument { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentDocumentCode
    /// </summary>
    public string DocDocumentLoanDocDocumentParentDocumentCode { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentDocumentNumber
    /// </summary>
    public int DocDocumentLoanDocDocumentParentDocumentNumber { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentSubtotal
    /// </summary>
    public double DocDocumentLoanDocDocumentParentSubtotal { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentDiscount
    /// </summary>
    public double DocDocumentLoanDocDocumentParentDiscount { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentIva
    /// </summary>
    public double DocDocumentLoanDocDocumentParentIva { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentTotal
    /// </summary>
    public double DocDocumentLoanDocDocumentParentTotal { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentCost
    /// </summary>
    public double DocDocumentLoanDocDocumentParentCost { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentCosteffectiveness
    /// </summary>
    public double DocDocumentLoanDocDocumentParentCosteffectiveness { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentTrm
    /// </summary>
    public double DocDocumentLoanDocDocumentParentTrm { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentDateDh
    /// </summary>
    public DateTime DocDocumentLoanDocDocumentParentDateDh { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentDateSuggestedDh
    /// </summary>
    public DateTime DocDocumentLoanDocDocumentParentDateSuggestedDh { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentDateClosingDd
    /// </summary>
    public DateTime DocDocumentLoanDocDocumentParentDateClosingDd { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentDateLimitDh
    /// </summary>
    public DateTime DocDocumentLoanDocDocumentParentDateLimitDh { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentIdSubtypeDocument
    /// </summary>
    public int DocDocumentLoanDocDocumentParentIdSubtypeDocument { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentIdThirdClient
    /// </summary>
    public int DocDocumentLoanDocDocumentParentIdThirdClient { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentIdDocument
    /// </summary>
    public int DocDocumentLoanDocDocumentParentIdDocument { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentIdThirdSupplier
    /// </summary>
    public int DocDocumentLoanDocDocumentParentIdThirdSupplier { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentIdPriorityDocument
    /// </summary>
    public int DocDocumentLoanDocDocumentParentIdPriorityDocument { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentIdCurrency
    /// </summary>
    public int DocDocumentLoanDocDocumentParentIdCurrency { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentIdStateTypeDocument
    /// </summary>
    public int DocDocumentLoanDocDocumentParentIdStateTypeDocument { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentIdReasonstate
    /// </summary>
    public int DocDocumentLoanDocDocumentParentIdReasonstate { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentSubtotalPlanned
    /// </summary>
    public double DocDocumentLoanDocDocumentParentSubtotalPlanned { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentDiscountPlanned
    /// </summary>
    public double DocDocumentLoanDocDocumentParentDiscountPlanned { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentIvaPlanned
    /// </summary>
    public double DocDocumentLoanDocDocumentParentIvaPlanned { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentTotalPlanned
    /// </summary>
    public double DocDocumentLoanDocDocumentParentTotalPlanned { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentCostPlanned
    /// </summary>
    public double DocDocumentLoanDocDocumentParentCostPlanned { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentIdUserAssigned
    /// </summary>
    public int DocDocumentLoanDocDocumentParentIdUserAssigned { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentIdUserInUse
    /// </summary>
    public int DocDocumentLoanDocDocumentParentIdUserInUse { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentCmm
    /// </summary>
    public string DocDocumentLoanDocDocumentParentCmm { get; set; }

    /// <summary>
    /// DocDocumentLoanIdThirdSupplier
    /// </summary>
    public int DocDocumentLoanIdThirdSupplier { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierThirdCode
    /// </summary>
    public string DocDocumentLoanTerThirdSupplierThirdCode { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierAddress
    /// </summary>
    public string DocDocumentLoanTerThirdSupplierAddress { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierContact
    /// </summary>
    public string DocDocumentLoanTerThirdSupplierContact { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierFax
    /// </summary>
    public string DocDocumentLoanTerThirdSupplierFax { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierEmail
    /// </summary>
    public string DocDocumentLoanTerThirdSupplierEmail { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierWebsite
    /// </summary>
    public string DocDocumentLoanTerThirdSupplierWebsite { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierRepresentative
    /// </summary>
    public string DocDocumentLoanTerThirdSupplierRepresentative { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierGrades
    /// </summary>
    public string DocDocumentLoanTerThirdSupplierGrades { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierIsClient
    /// </summary>
    public bool DocDocumentLoanTerThirdSupplierIsClient { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierIsSupplier
    /// </summary>
    public bool DocDocumentLoanTerThirdSupplierIsSupplier { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierIsConveyor
    /// </summary>
    public bool DocDocumentLoanTerThirdSupplierIsConveyor { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierIsMaker
    /// </summary>
    public bool DocDocumentLoanTerThirdSupplierIsMaker { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierIsCompanyOwn
    /// </summary>
    public bool DocDocumentLoanTerThirdSupplierIsCompanyOwn { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierClassification
    /// </summary>
    public string DocDocumentLoanTerThirdSupplierClassification { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierIdZone
    /// </summary>
    public int DocDocumentLoanTerThirdSupplierIdZone { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierIdStateThird
    /// </summary>
    public int DocDocumentLoanTerThirdSupplierIdStateThird { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierIdNatureThird
    /// </summary>
    public int DocDocumentLoanTerThirdSupplierIdNatureThird { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierIsProspect
    /// </summary>
    public bool DocDocumentLoanTerThirdSupplierIsProspect { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierIdShapePay
    /// </summary>
    public int? DocDocumentLoanTerThirdSupplierIdShapePay { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierTimeDelivery
    /// </summary>
    public int? DocDocumentLoanTerThirdSupplierTimeDelivery { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierCmm
    /// </summary>
    public string DocDocumentLoanTerThirdSupplierCmm { get; set; }

    /// <summary>
    /// DocDocumentLoanIdPriorityDocument
    /// </summary>
    public int DocDocumentLoanIdPriorityDocument { get; set; }

    /// <summary>
    /// DocDocumentLoanDocPriorityDocumentPriorityDocumentCode
    /// </summary>
    public string DocDocumentLoanDocPriorityDocumentPriorityDocumentCode { get; set; }

    /// <summary>
    /// DocDocumentLoanDocPriorityDocumentTimeResponse
    /// </summary>
    public int DocDocumentLoanDocPriorityDocumentTimeResponse { get; set; }

    /// <summary>
    /// DocDocumentLoanDocPriorityDocumentIdTypeDocument
    /// </summary>
    public int DocDocumentLoanDocPriorityDocumentIdTypeDocument { get; set; }

    /// <summary>
    /// DocDocumentLoanDocPriorityDocumentIdStrategyPriority
    /// </summary>
    public int DocDocumentLoanDocPriorityDocumentIdStrategyPriority { get; set; }

    /// <summary>
    /// DocDocumentLoanDocPriorityDocumentOrder
    /// </summary>
    public int? DocDocumentLoanDocPriorityDocumentOrder { get; set; }

    /// <summary>
    /// DocDocumentLoanDocPriorityDocumentCmm
    /// </summary>
    public string DocDocumentLoanDocPriorityDocumentCmm { get; set; }

    /// <summary>
    /// DocDocumentLoanIdCurrency
    /// </summary>
    public int DocDocumentLoanIdCurrency { get; set; }

    /// <summary>
    /// DocDocumentLoanGenCurrencyCurrencyCode
    /// </summary>
    public string DocDocumentLoanGenCurrencyCurrencyCode { get; set; }

    /// <summary>
    /// DocDocumentLoanGenCurrencyChange
    /// </summary>
    public double DocDocumentLoanGenCurrencyChange { get; set; }

    /// <summary>
    /// DocDocumentLoanGenCurrencyCmm
    /// </summary>
    public string DocDocumentLoanGenCurrencyCmm { get; set; }

    /// <summary>
    /// DocDocumentLoanIdStateTypeDocument
    /// </summary>
    public int DocDocumentLoanIdStateTypeDocument { get; set; }

    /// <summary>
    /// DocDocumentLoanDocStateTypeDocumentStateTypeDocumentCode
    /// </summary>
    public string DocDocumentLoanDocStateTypeDocumentStateTypeDocumentCode { get; set; }

    /// <summary>
    /// DocDocumentLoanDocStateTypeDocumentAffectsIndicator
    /// </summary>
    public bool DocDocumentLoanDocStateTypeDocumentAffectsIndicator { get; set; }

    /// <summary>
    /// DocDocumentLoanDocStateTypeDocumentEditDocument
    /// </summary>
    public bool DocDocumentLoanDocStateTypeDocumentEditDocument { get; set; }

    /// <summary>
    /// DocDocumentLoanDocStateTypeDocumentOrder
    /// </summary>
    public int DocDocumentLoanDocStateTypeDocumentOrder { get; set; }

    /// <summary>
    /// DocDocumentLoanDocStateTypeDocumentCanReturn
    /// </summary>
    public bool DocDocumentLoanDocStateTypeDocumentCanReturn { get; set; }

    /// <summary>
    /// DocDocumentLoanDocStateTypeDocumentAffectsInventory
    /// </summary>
    public bool DocDocumentLoanDocStateTypeDocumentAffectsInventory { get; set; }

    /// <summary>
    /// DocDocumentLoanDocStateTypeDocumentIdTypeDocument
    /// </summary>
    public int DocDocumentLoanDocStateTypeDocumentIdTypeDocument { get; set; }

    /// <summary>
    /// DocDocumentLoanDocStateTypeDocumentDescription
    /// </summary>
    public string DocDocumentLoanDocStateTypeDocumentDescription { get; set; }

    /// <summary>
    /// DocDocumentLoanDocStateTypeDocumentObservationsMandatory
    /// </summary>
    public bool DocDocumentLoanDocStateTypeDocumentObservationsMandatory { get; set; }

    /// <summary>
    /// DocDocumentLoanDocStateTypeDocumentReasonMandatory
    /// </summary>
    public bool DocDocumentLoanDocStateTypeDocumentReasonMandatory { get; set; }

    /// <summary>
    /// DocDocumentLoanDocStateTypeDocumentCmm
    /// </summary>
    public string DocDocumentLoanDocStateTypeDocumentCmm { get; set; }

    /// <summary>
    /// DocDocumentLoanIdReasonstate
    /// </summary>
    public int DocDocumentLoanIdReasonstate { get; set; }

    /// <summary>
    /// DocDocumentLoanDocReasonstateReasonstateCode
    /// </summary>
    public string DocDocumentLoanDocReasonstateReasonstateCode { get; set; }

    /// <summary>
    /// DocDocumentLoanDocReasonstateIdStateTypeDocument
    /// </summary>
    public int DocDocumentLoanDocReasonstateIdStateTypeDocument { get; set; }

    /// <summary>
    /// DocDocumentLoanDocReasonstateCmm
    /// </summary>
    public string DocDocumentLoanDocReasonstateCmm { get; set; }

    /// <summary>
    /// DocDocumentLoanSubtotalPlanned
    /// </summary>
    public double DocDocumentLoanSubtotalPlanned { get; set; }

    /// <summary>
    /// DocDocumentLoanDiscountPlanned
    /// </summary>
    public double DocDocumentLoanDiscountPlanned { get; set; }

    /// <summary>
    /// DocDocumentLoanIvaPlanned
    /// </summary>
    public double DocDocumentLoanIvaPlanned { get; set; }

    /// <summary>
    /// DocDocumentLoanTotalPlanned
    /// </summary>
    public double DocDocumentLoanTotalPlanned { get; set; }

    /// <summary>
    /// DocDocumentLoanCostPlanned
    /// </summary>
    public double DocDocumentLoanCostPlanned { get; set; }

    /// <summary>
    /// DocDocumentLoanIdUserAssigned
    /// </summary>
    public int DocDocumentLoanIdUserAssigned { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedUserCode
    /// </summary>
    public string DocDocumentLoanSegUserAssignedUserCode { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedAttemptsFailed
    /// </summary>
    public int? DocDocumentLoanSegUserAssignedAttemptsFailed { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedNumberIncome
    /// </summary>
    public int? DocDocumentLoanSegUserAssignedNumberIncome { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedDateLastIncomeDh
    /// </summary>
    public DateTime? DocDocumentLoanSegUserAssignedDateLastIncomeDh { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedDateTriedFailedDh
    /// </summary>
    public DateTime? DocDocumentLoanSegUserAssignedDateTriedFailedDh { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedPassword
    /// </summary>
    [JsonIgnore]
    public string DocDocumentLoanSegUserAssignedPassword { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedName
    /// </summary>
    public string DocDocumentLoanSegUserAssignedName { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedProfession
    /// </summary>
    public string DocDocumentLoanSegUserAssignedProfession { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedAddress
    /// </summary>
    public string DocDocumentLoanSegUserAssignedAddress { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedPhone
    /// </summary>
    public string DocDocumentLoanSegUserAssignedPhone { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedCostHour
    /// </summary>
    public decimal? DocDocumentLoanSegUserAssignedCostHour { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedPercentageCommission
    /// </summary>
    public double? DocDocumentLoanSegUserAssignedPercentageCommission { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedAccessAlive
    /// </summary>
    public bool? DocDocumentLoanSegUserAssignedAccessAlive { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedChangePassword
    /// </summary>
    public bool? DocDocumentLoanSegUserAssignedChangePassword { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedDateLastChangePasswordDh
    /// </summary>
    public DateTime? DocDocumentLoanSegUserAssignedDateLastChangePasswordDh { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedApplySurcharge
    /// </summary>
    public bool DocDocumentLoanSegUserAssignedApplySurcharge { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedSex
    /// </summary>
    public bool DocDocumentLoanSegUserAssignedSex { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedIdProfile
    /// </summary>
    public int DocDocumentLoanSegUserAssignedIdProfile { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedIdJobtitle
    /// </summary>
    public int DocDocumentLoanSegUserAssignedIdJobtitle { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedIdGroup
    /// </summary>
    public int DocDocumentLoanSegUserAssignedIdGroup { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedIdZone
    /// </summary>
    public int DocDocumentLoanSegUserAssignedIdZone { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedIdentification
    /// </summary>
    public string DocDocumentLoanSegUserAssignedIdentification { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedIdUser
    /// </summary>
    public int DocDocumentLoanSegUserAssignedIdUser { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedEnabled
    /// </summary>
    public bool DocDocumentLoanSegUserAssignedEnabled { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedIdDevice
    /// </summary>
    public string DocDocumentLoanSegUserAssignedIdDevice { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedCmm
    /// </summary>
    public string DocDocumentLoanSegUserAssignedCmm { get; set; }

    /// <summary>
    /// DocDocumentLoanIdUserInUse
    /// </summary>
    public int DocDocumentLoanIdUserInUse { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseUserCode
    /// </summary>
    public string DocDocumentLoanSegUserInUseUserCode { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseAttemptsFailed
    /// </summary>
    public int? DocDocumentLoanSegUserInUseAttemptsFailed { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseNumberIncome
    /// </summary>
    public int? DocDocumentLoanSegUserInUseNumberIncome { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseDateLastIncomeDh
    /// </summary>
    public DateTime? DocDocumentLoanSegUserInUseDateLastIncomeDh { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseDateTriedFailedDh
    /// </summary>
    public DateTime? DocDocumentLoanSegUserInUseDateTriedFailedDh { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUsePassword
    /// </summary>
    [JsonIgnore]
    public string DocDocumentLoanSegUserInUsePassword { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseName
    /// </summary>
    public string DocDocumentLoanSegUserInUseName { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseProfession
    /// </summary>
    public string DocDocumentLoanSegUserInUseProfession { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseAddress
    /// </summary>
    public string DocDocumentLoanSegUserInUseAddress { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUsePhone
    /// </summary>
    public string DocDocumentLoanSegUserInUsePhone { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseCostHour
    /// </summary>
    public decimal? DocDocumentLoanSegUserInUseCostHour { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUsePercentageCommission
    /// </summary>
    public double? DocDocumentLoanSegUserInUsePercentageCommission { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseAccessAlive
    /// </summary>
    public bool? DocDocumentLoanSegUserInUseAccessAlive { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseChangePassword
    /// </summary>
    public bool? DocDocumentLoanSegUserInUseChangePassword { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseDateLastChangePasswordDh
    /// </summary>
    public DateTime? DocDocumentLoanSegUserInUseDateLastChangePasswordDh { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseApplySurcharge
    /// </summary>
    public bool DocDocumentLoanSegUserInUseApplySurcharge { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseSex
    /// </summary>
    public bool DocDocumentLoanSegUserInUseSex { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseIdProfile
    /// </summary>
    public int DocDocumentLoanSegUserInUseIdProfile { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseIdJobtitle
    /// </summary>
    public int DocDocumentLoanSegUserInUseIdJobtitle { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseIdGroup
    /// </summary>
    public int DocDocumentLoanSegUserInUseIdGroup { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseIdZone
    /// </summary>
    public int DocDocumentLoanSegUserInUseIdZone { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseIdentification
    /// </summary>
    public string DocDocumentLoanSegUserInUseIdentification { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseIdUser
    /// </summary>
    public int DocDocumentLoanSegUserInUseIdUser { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseEnabled
    /// </summary>
    public bool DocDocumentLoanSegUserInUseEnabled { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseIdDevice
    /// </summary>
    public string DocDocumentLoanSegUserInUseIdDevice { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserInUseCmm
    /// </summary>
    public string DocDocumentLoanSegUserInUseCmm { get; set; }

    /// <summary>
    /// DocDocumentLoanCmm
    /// </summary>
    public string DocDocumentLoanCmm { get; set; }

    /// <summary>
    /// DocumentLoan
    /// </summary>
    public string DocumentLoan { get; set; } = null;

    /// <summary>
    /// SegUserDeliveredUser
    /// </summary>
    public string SegUserDeliveredUser { get; set; } = null;

    /// <summary>
    /// SegUserDeliveredEmail
    /// </summary>
    public string SegUserDeliveredEmail { get; set; } = null;

    /// <summary>
    /// DocDocumentLoanPrefix
    /// </summary>
    public string DocDocumentLoanPrefix { get; set; } = null;

    /// <summary>
    /// DocDocumentLoanDocSubtypeDocumentSubtypeDocument
    /// </summary>
    public string DocDocumentLoanDocSubtypeDocumentSubtypeDocument { get; set; }

    /// <summary>
    /// DocDocumentLoanDocSubtypeDocumentPrefix
    /// </summary>
    public string DocDocumentLoanDocSubtypeDocumentPrefix { get; set; } = null;

    /// <summary>
    /// DocDocumentLoanTerThirdClientThird
    /// </summary>
    public string DocDocumentLoanTerThirdClientThird { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientThirdNit
    /// </summary>
    public string DocDocumentLoanTerThirdClientThirdNit { get; set; } = null;

    /// <summary>
    /// DocDocumentLoanTerThirdClientPhone
    /// </summary>
    public string DocDocumentLoanTerThirdClientPhone { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdClientThirdNameShort
    /// </summary>
    public string DocDocumentLoanTerThirdClientThirdNameShort { get; set; } = null;

    /// <summary>
    /// DocDocumentLoanDocDocumentParentDocument
    /// </summary>
    public string DocDocumentLoanDocDocumentParentDocument { get; set; }

    /// <summary>
    /// DocDocumentLoanDocDocumentParentPrefix
    /// </summary>
    public string DocDocumentLoanDocDocumentParentPrefix { get; set; } = null;

    /// <summary>
    /// DocDocumentLoanDocDocumentParentIdentifier
    /// </summary>
    public string DocDocumentLoanDocDocumentParentIdentifier { get; set; } = null;

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierThird
    /// </summary>
    public string DocDocumentLoanTerThirdSupplierThird { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierThirdNit
    /// </summary>
    public string DocDocumentLoanTerThirdSupplierThirdNit { get; set; } = null;

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierPhone
    /// </summary>
    public string DocDocumentLoanTerThirdSupplierPhone { get; set; }

    /// <summary>
    /// DocDocumentLoanTerThirdSupplierThirdNameShort
    /// </summary>
    public string DocDocumentLoanTerThirdSupplierThirdNameShort { get; set; } = null;

    /// <summary>
    /// DocDocumentLoanDocPriorityDocumentPriorityDocument
    /// </summary>
    public string DocDocumentLoanDocPriorityDocumentPriorityDocument { get; set; }

    /// <summary>
    /// DocDocumentLoanGenCurrencyCurrency
    /// </summary>
    public string DocDocumentLoanGenCurrencyCurrency { get; set; }

    /// <summary>
    /// DocDocumentLoanGenCurrencyAbbreviation
    /// </summary>
    public string DocDocumentLoanGenCurrencyAbbreviation { get; set; } = null;

    /// <summary>
    /// DocDocumentLoanDocStateTypeDocumentStateTypeDocument
    /// </summary>
    public string DocDocumentLoanDocStateTypeDocumentStateTypeDocument { get; set; }

    /// <summary>
    /// DocDocumentLoanDocStateTypeDocumentColor
    /// </summary>
    public string DocDocumentLoanDocStateTypeDocumentColor { get; set; } = null;

    /// <summary>
    /// DocDocumentLoanDocReasonstateReasonstate
    /// </summary>
    public string DocDocumentLoanDocReasonstateReasonstate { get; set; }

    /// <summary>
    /// DocDocumentLoanSegUserAssignedUser
    /// </summary>
    public string DocDocumentLoanSegUserAssignedUser { get; set; } = null;

    /// <summary>
    /// DocDocumentLoanSegUserAssignedEmail
    /// </summary>
    public string DocDocumentLoanSegUserAssignedEmail { get; set; } = null;

    /// <summary>
    /// DocDocumentLoanSegUserInUseUser
    /// </summary>
    public string DocDocumentLoanSegUserInUseUser { get; set; } = null;

    /// <summary>
    /// DocDocumentLoanSegUserInUseEmail
    /// </summary>
    public string DocDocumentLoanSegUserInUseEmail { get; set; } = null;

    /// <summary>
    /// DocDocumentLoanIdentifier
    /// </summary>
    public string DocDocumentLoanIdentifier { get; set; } = null;

    /// <summary>
    /// Multicompany
    /// </summary>
    public string Multicompany { get; set; } = null;
}
