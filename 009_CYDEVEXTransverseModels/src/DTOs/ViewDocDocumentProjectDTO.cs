/*
 * Carries one row of the document-project view as a flat set of settable properties with no
 * behaviour of its own. The project's own columns come first. Groups follow whose names start with
 * DocDocumentProject plus a related record's prefix (DocSubtypeDocument, TerThirdClient,
 * DocDocumentParent, TerThirdSupplier, DocPriorityDocument, GenCurrency, DocStateTypeDocument,
 * DocReasonstate, SegUserAssigned, SegUserInUse), and each group repeats that record's columns.
 * System.Text.Json attributes keep the two password properties out of JSON. Nothing here checks or
 * links values, so keeping each Id field consistent with its group rests with whoever fills the
 * object.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// A DTO representing the database table "ViewDocDocumentProject"
/// </summary>
public class ViewDocDocumentProjectDTO
{
    /// <summary>
    /// Row key as a plain int; it stays 0 after construction until assigned, so an unset object
    /// cannot be told apart from one whose key really is 0.
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// Declared non-nullable but initialised with null!, which only silences the compiler's
    /// nullable warning. A freshly constructed object holds null here until it is assigned, so
    /// reading it first yields null despite the declared type.
    /// </summary>
    public string DocumentProject { get; set; } = null!;
    /// <summary>
    /// Nullable and explicitly null by default; the initialiser gives the same value the property
    /// would have without it.
    /// </summary>
    public string? Name { get; set; } = null;
    public string? DocDocumentProjectPrefix { get; set; } = null;
    /// <summary>
    /// Plain DateTime with no nullable marker, so the object cannot express an absent start or end
    /// date; an unassigned one reads as DateTime.MinValue rather than null.
    /// </summary>
    public DateTime DateStartDear { get; set; }
    public DateTime DateEndDear { get; set; }
    public string? Description { get; set; }
    /// <summary>
    /// Budget is decimal? while the amount fields below are double, so mixing them needs an
    /// explicit cast. For example, Budget - (decimal)DocDocumentProjectTotal compiles but Budget -
    /// DocDocumentProjectTotal does not, and a null Budget makes the lifted result null.
    /// </summary>
    public decimal? Budget { get; set; }
    public string? Cmm { get; set; }
    /// <summary>
    /// Start of the project's document columns, repeated under the DocDocumentProject prefix;
    /// DocumentCode is declared non-null but starts as null like the other null! strings.
    /// </summary>
    public string DocDocumentProjectDocumentCode { get; set; } = null!;
    public int DocDocumentProjectDocumentNumber { get; set; }
    /// <summary>
    /// Money amounts are double, so sums can show binary rounding: 0.1 + 0.2 evaluates to
    /// 0.30000000000000004. Comparing a stored total with a recomputed one therefore needs a
    /// tolerance. Subtotal, Discount, Iva and Total are held independently, and nothing here
    /// derives one from the others.
    /// </summary>
    public double DocDocumentProjectSubtotal { get; set; }
    public double DocDocumentProjectDiscount { get; set; }
    public double DocDocumentProjectIva { get; set; }
    public double DocDocumentProjectTotal { get; set; }
    public double DocDocumentProjectCost { get; set; }
    public double DocDocumentProjectCosteffectiveness { get; set; }
    public double DocDocumentProjectTrm { get; set; }
    /// <summary>
    /// Four non-nullable timestamps; none can be null, and any left unassigned reads as
    /// DateTime.MinValue.
    /// </summary>
    public DateTime DocDocumentProjectDateDh { get; set; }
    public DateTime DocDocumentProjectDateSuggestedDh { get; set; }
    public DateTime DocDocumentProjectDateClosingDd { get; set; }
    public DateTime DocDocumentProjectDateLimitDh { get; set; }
    /// <summary>
    /// Foreign-key value for the subtype group that follows. The object holds both the id and the
    /// subtype's columns with nothing tying them, so an update that changes one must change the
    /// other to keep them describing the same record.
    /// </summary>
    public int DocDocumentProjectIdSubtypeDocument { get; set; }
    /// <summary>
    /// Subtype columns under the DocSubtypeDocument prefix; the subtype's own Id is not repeated
    /// inside the group, so DocDocumentProjectIdSubtypeDocument is the only key for it.
    /// </summary>
    public string DocDocumentProjectDocSubtypeDocumentSubtypeDocumentCode { get; set; } = null!;
    public string? DocDocumentProjectDocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public int DocDocumentProjectDocSubtypeDocumentConsecutive { get; set; }
    public string? DocDocumentProjectDocSubtypeDocumentPrefix { get; set; } = null;
    public int DocDocumentProjectDocSubtypeDocumentIdTypeDocument { get; set; }
    /// <summary>
    /// Subtype flags are plain bool, so an unassigned flag and a stored false look the same.
    /// </summary>
    public bool DocDocumentProjectDocSubtypeDocumentSchedulePlanned { get; set; }
    public bool DocDocumentProjectDocSubtypeDocumentAddApplicant { get; set; }
    public bool DocDocumentProjectDocSubtypeDocumentSeeCenterCost { get; set; }
    public bool DocDocumentProjectDocSubtypeDocumentSeeIncoterm { get; set; }
    public bool DocDocumentProjectDocSubtypeDocumentValUrgent { get; set; }
    public bool DocDocumentProjectDocSubtypeDocumentBlockDispatch { get; set; }
    public bool DocDocumentProjectDocSubtypeDocumentCloseReq { get; set; }
    public bool DocDocumentProjectDocSubtypeDocumentExecuteReturn { get; set; }
    /// <summary>
    /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are int rather than bool, and the
    /// class attaches no meaning to their values.
    /// </summary>
    public int DocDocumentProjectDocSubtypeDocumentTypePayment { get; set; }
    public int DocDocumentProjectDocSubtypeDocumentShowPendingDocument { get; set; }
    public bool DocDocumentProjectDocSubtypeDocumentAmountAssistant { get; set; }
    public bool DocDocumentProjectDocSubtypeDocumentShowValuesExecuted { get; set; }
    public int DocDocumentProjectDocSubtypeDocumentFilesAttachmentsApp { get; set; }
    public string? DocDocumentProjectDocSubtypeDocumentCmm { get; set; }
    /// <summary>
    /// Key of the client third party. The TerThirdClient group after it has the same column list as
    /// the TerThirdSupplier group further down, so keeping the two aligned means editing both.
    /// </summary>
    public int DocDocumentProjectIdThirdClient { get; set; }
    public string DocDocumentProjectTerThirdClientThirdCode { get; set; } = null!;
    public string? DocDocumentProjectTerThirdClientThird { get; set; } = null;
    public string? DocDocumentProjectTerThirdClientThirdNit { get; set; } = null;
    public string? DocDocumentProjectTerThirdClientAddress { get; set; }
    public string? DocDocumentProjectTerThirdClientPhone { get; set; } = null;
    public string? DocDocumentProjectTerThirdClientContact { get; set; }
    public string? DocDocumentProjectTerThirdClientFax { get; set; }
    public string? DocDocumentProjectTerThirdClientEmail { get; set; }
    public string? DocDocumentProjectTerThirdClientWebsite { get; set; }
    public string? DocDocumentProjectTerThirdClientRepresentative { get; set; }
    public string? DocDocumentProjectTerThirdClientGrades { get; set; }
    /// <summary>
    /// Role flags are independent bools, so a party can have several set at once; even the client
    /// group's IsSupplier can be true.
    /// </summary>
    public bool DocDocumentProjectTerThirdClientIsClient { get; set; }
    public bool DocDocumentProjectTerThirdClientIsSupplier { get; set; }
    public bool DocDocumentProjectTerThirdClientIsConveyor { get; set; }
    public bool DocDocumentProjectTerThirdClientIsMaker { get; set; }
    public bool DocDocumentProjectTerThirdClientIsCompanyOwn { get; set; }
    public string DocDocumentProjectTerThirdClientClassification { get; set; } = null!;
    public int DocDocumentProjectTerThirdClientIdZone { get; set; }
    public int DocDocumentProjectTerThirdClientIdStateThird { get; set; }
    public int DocDocumentProjectTerThirdClientIdNatureThird { get; set; }
    public bool DocDocumentProjectTerThirdClientIsProspect { get; set; }
    /// <summary>
    /// IdShapePay and TimeDelivery are int?, so null (no value) stays distinct from 0, unlike the
    /// non-nullable ids around them.
    /// </summary>
    public int? DocDocumentProjectTerThirdClientIdShapePay { get; set; }
    public int? DocDocumentProjectTerThirdClientTimeDelivery { get; set; }
    public string? DocDocumentProjectTerThirdClientThirdNameShort { get; set; } = null;
    public string? DocDocumentProjectTerThirdClientCmm { get; set; }
    /// <summary>
    /// Key of the related parent document. Its DocDocumentParent group copies the document columns
    /// but carries the parent's own related records only as ids, not as their columns.
    /// </summary>
    public int DocDocumentProjectIdDocument { get; set; }
    public string DocDocumentProjectDocDocumentParentDocumentCode { get; set; } = null!;
    public string? DocDocumentProjectDocDocumentParentDocument { get; set; } = null;
    public string? DocDocumentProjectDocDocumentParentPrefix { get; set; } = null;
    public string? DocDocumentProjectDocDocumentParentIdentifier { get; set; } = null;
    public int DocDocumentProjectDocDocumentParentDocumentNumber { get; set; }
    /// <summary>
    /// Parent amounts mirror the project's own double amount columns; the two sets are separate
    /// properties, and nothing here copies between them.
    /// </summary>
    public double DocDocumentProjectDocDocumentParentSubtotal { get; set; }
    public double DocDocumentProjectDocDocumentParentDiscount { get; set; }
    public double DocDocumentProjectDocDocumentParentIva { get; set; }
    public double DocDocumentProjectDocDocumentParentTotal { get; set; }
    public double DocDocumentProjectDocDocumentParentCost { get; set; }
    public double DocDocumentProjectDocDocumentParentCosteffectiveness { get; set; }
    public double DocDocumentProjectDocDocumentParentTrm { get; set; }
    public DateTime DocDocumentProjectDocDocumentParentDateDh { get; set; }
    public DateTime DocDocumentProjectDocDocumentParentDateSuggestedDh { get; set; }
    public DateTime DocDocumentProjectDocDocumentParentDateClosingDd { get; set; }
    public DateTime DocDocumentProjectDocDocumentParentDateLimitDh { get; set; }
    public int DocDocumentProjectDocDocumentParentIdSubtypeDocument { get; set; }
    public int DocDocumentProjectDocDocumentParentIdThirdClient { get; set; }
    public int DocDocumentProjectDocDocumentParentIdDocument { get; set; }
    public int DocDocumentProjectDocDocumentParentIdThirdSupplier { get; set; }
    public int DocDocumentProjectDocDocumentParentIdPriorityDocument { get; set; }
    public int DocDocumentProjectDocDocumentParentIdCurrency { get; set; }
    public int DocDocumentProjectDocDocumentParentIdStateTypeDocument { get; set; }
    public int DocDocumentProjectDocDocumentParentIdReasonstate { get; set; }
    /// <summary>
    /// Planned amounts of the parent sit beside its actual amounts; no difference or ratio between
    /// them is computed here.
    /// </summary>
    public double DocDocumentProjectDocDocumentParentSubtotalPlanned { get; set; }
    public double DocDocumentProjectDocDocumentParentDiscountPlanned { get; set; }
    public double DocDocumentProjectDocDocumentParentIvaPlanned { get; set; }
    public double DocDocumentProjectDocDocumentParentTotalPlanned { get; set; }
    public double DocDocumentProjectDocDocumentParentCostPlanned { get; set; }
    public int DocDocumentProjectDocDocumentParentIdUserAssigned { get; set; }
    public int DocDocumentProjectDocDocumentParentIdUserInUse { get; set; }
    public string? DocDocumentProjectDocDocumentParentCmm { get; set; }
    /// <summary>
    /// Key of the supplier third party, followed by its TerThirdSupplier columns in the same order
    /// as the client group.
    /// </summary>
    public int DocDocumentProjectIdThirdSupplier { get; set; }
    public string DocDocumentProjectTerThirdSupplierThirdCode { get; set; } = null!;
    public string? DocDocumentProjectTerThirdSupplierThird { get; set; } = null;
    public string? DocDocumentProjectTerThirdSupplierThirdNit { get; set; } = null;
    public string? DocDocumentProjectTerThirdSupplierAddress { get; set; }
    public string? DocDocumentProjectTerThirdSupplierPhone { get; set; } = null;
    public string? DocDocumentProjectTerThirdSupplierContact { get; set; }
    public string? DocDocumentProjectTerThirdSupplierFax { get; set; }
    public string? DocDocumentProjectTerThirdSupplierEmail { get; set; }
    public string? DocDocumentProjectTerThirdSupplierWebsite { get; set; }
    public string? DocDocumentProjectTerThirdSupplierRepresentative { get; set; }
    public string? DocDocumentProjectTerThirdSupplierGrades { get; set; }
    public bool DocDocumentProjectTerThirdSupplierIsClient { get; set; }
    public bool DocDocumentProjectTerThirdSupplierIsSupplier { get; set; }
    public bool DocDocumentProjectTerThirdSupplierIsConveyor { get; set; }
    public bool DocDocumentProjectTerThirdSupplierIsMaker { get; set; }
    public bool DocDocumentProjectTerThirdSupplierIsCompanyOwn { get; set; }
    public string DocDocumentProjectTerThirdSupplierClassification { get; set; } = null!;
    public int DocDocumentProjectTerThirdSupplierIdZone { get; set; }
    public int DocDocumentProjectTerThirdSupplierIdStateThird { get; set; }
    public int DocDocumentProjectTerThirdSupplierIdNatureThird { get; set; }
    public bool DocDocumentProjectTerThirdSupplierIsProspect { get; set; }
    public int? DocDocumentProjectTerThirdSupplierIdShapePay { get; set; }
    public int? DocDocumentProjectTerThirdSupplierTimeDelivery { get; set; }
    public string? DocDocumentProjectTerThirdSupplierThirdNameShort { get; set; } = null;
    public string? DocDocumentProjectTerThirdSupplierCmm { get; set; }
    /// <summary>
    /// Key of the priority record, whose code, name, response time and order follow under the
    /// DocPriorityDocument prefix.
    /// </summary>
    public int DocDocumentProjectIdPriorityDocument { get; set; }
    public string DocDocumentProjectDocPriorityDocumentPriorityDocumentCode { get; set; } = null!;
    public string? DocDocumentProjectDocPriorityDocumentPriorityDocument { get; set; } = null;
    public int DocDocumentProjectDocPriorityDocumentTimeResponse { get; set; }
    public int DocDocumentProjectDocPriorityDocumentIdTypeDocument { get; set; }
    public int DocDocumentProjectDocPriorityDocumentIdStrategyPriority { get; set; }
    /// <summary>
    /// Priority Order is int? while DocStateTypeDocumentOrder below is int, so only the priority
    /// order can be null.
    /// </summary>
    public int? DocDocumentProjectDocPriorityDocumentOrder { get; set; }
    public string? DocDocumentProjectDocPriorityDocumentCmm { get; set; }
    /// <summary>
    /// Key of the currency record whose code, change, name and abbreviation follow under the
    /// GenCurrency prefix.
    /// </summary>
    public int DocDocumentProjectIdCurrency { get; set; }
    public string DocDocumentProjectGenCurrencyCurrencyCode { get; set; } = null!;
    /// <summary>
    /// Change is a double taken from the currency record. DocDocumentProjectTrm above is a separate
    /// property, and nothing here keeps the two equal.
    /// </summary>
    public double DocDocumentProjectGenCurrencyChange { get; set; }
    public string? DocDocumentProjectGenCurrencyCurrency { get; set; } = null;
    public string? DocDocumentProjectGenCurrencyAbbreviation { get; set; } = null;
    public string? DocDocumentProjectGenCurrencyCmm { get; set; }
    /// <summary>
    /// Key of the state-type record; its flags and order follow as non-nullable values, so
    /// unassigned ones read false and 0.
    /// </summary>
    public int DocDocumentProjectIdStateTypeDocument { get; set; }
    public string DocDocumentProjectDocStateTypeDocumentStateTypeDocumentCode { get; set; } = null!;
    public bool DocDocumentProjectDocStateTypeDocumentAffectsIndicator { get; set; }
    public bool DocDocumentProjectDocStateTypeDocumentEditDocument { get; set; }
    public int DocDocumentProjectDocStateTypeDocumentOrder { get; set; }
    public bool DocDocumentProjectDocStateTypeDocumentCanReturn { get; set; }
    public bool DocDocumentProjectDocStateTypeDocumentAffectsInventory { get; set; }
    public int DocDocumentProjectDocStateTypeDocumentIdTypeDocument { get; set; }
    public string? DocDocumentProjectDocStateTypeDocumentStateTypeDocument { get; set; } = null;
    public string? DocDocumentProjectDocStateTypeDocumentDescription { get; set; }
    public bool DocDocumentProjectDocStateTypeDocumentObservationsMandatory { get; set; }
    public bool DocDocumentProjectDocStateTypeDocumentReasonMandatory { get; set; }
    public string? DocDocumentProjectDocStateTypeDocumentColor { get; set; } = null;
    public string? DocDocumentProjectDocStateTypeDocumentCmm { get; set; }
    /// <summary>
    /// Key of the reason record. The reason's own DocReasonstateIdStateTypeDocument can differ from
    /// DocDocumentProjectIdStateTypeDocument, and the class does not compare them.
    /// </summary>
    public int DocDocumentProjectIdReasonstate { get; set; }
    public string DocDocumentProjectDocReasonstateReasonstateCode { get; set; } = null!;
    public string? DocDocumentProjectDocReasonstateReasonstate { get; set; } = null;
    public int DocDocumentProjectDocReasonstateIdStateTypeDocument { get; set; }
    public string? DocDocumentProjectDocReasonstateCmm { get; set; }
    /// <summary>
    /// Planned amounts of the project itself, held apart from its actual Subtotal, Discount, Iva,
    /// Total and Cost with no link between them.
    /// </summary>
    public double DocDocumentProjectSubtotalPlanned { get; set; }
    public double DocDocumentProjectDiscountPlanned { get; set; }
    public double DocDocumentProjectIvaPlanned { get; set; }
    public double DocDocumentProjectTotalPlanned { get; set; }
    public double DocDocumentProjectCostPlanned { get; set; }
    /// <summary>
    /// The assigned-user key is an int while most user columns that follow are nullable. The types
    /// allow a non-zero id alongside null user columns, so readers need a null or HasValue check
    /// before use.
    /// </summary>
    public int DocDocumentProjectIdUserAssigned { get; set; }
    public string? DocDocumentProjectSegUserAssignedUserCode { get; set; }
    /// <summary>
    /// AttemptsFailed and NumberIncome are int?; null means no value was supplied, not a count of
    /// zero.
    /// </summary>
    public int? DocDocumentProjectSegUserAssignedAttemptsFailed { get; set; }
    public int? DocDocumentProjectSegUserAssignedNumberIncome { get; set; }
    public DateTime? DocDocumentProjectSegUserAssignedDateLastIncomeDh { get; set; }
    public DateTime? DocDocumentProjectSegUserAssignedDateTriedFailedDh { get; set; }
    /// <summary>
    /// JsonIgnore makes System.Text.Json skip this property both ways: it is not written when the
    /// object is serialized, and JSON input carrying it leaves it null after deserialization.
    /// In-process code can still read and set it as a normal public property.
    /// </summary>
    [JsonIgnore]
    public string? DocDocumentProjectSegUserAssignedPassword { get; set; }
    public string? DocDocumentProjectSegUserAssignedName { get; set; }
    public string? DocDocumentProjectSegUserAssignedUser { get; set; } = null;
    public string? DocDocumentProjectSegUserAssignedProfession { get; set; }
    public string? DocDocumentProjectSegUserAssignedAddress { get; set; }
    public string? DocDocumentProjectSegUserAssignedPhone { get; set; }
    public string? DocDocumentProjectSegUserAssignedEmail { get; set; } = null;
    /// <summary>
    /// CostHour is decimal? while PercentageCommission is double?, so mixing them needs a cast. For
    /// example, CostHour * (decimal)PercentageCommission is null when either operand is null.
    /// </summary>
    public decimal? DocDocumentProjectSegUserAssignedCostHour { get; set; }
    public double? DocDocumentProjectSegUserAssignedPercentageCommission { get; set; }
    public bool? DocDocumentProjectSegUserAssignedAccessAlive { get; set; }
    public bool? DocDocumentProjectSegUserAssignedChangePassword { get; set; }
    public DateTime? DocDocumentProjectSegUserAssignedDateLastChangePasswordDh { get; set; }
    /// <summary>
    /// From here the user flags and ids are non-nullable, unlike the earlier user columns, so when
    /// they are not filled they read false and 0 instead of null.
    /// </summary>
    public bool DocDocumentProjectSegUserAssignedApplySurcharge { get; set; }
    public bool DocDocumentProjectSegUserAssignedSex { get; set; }
    public int DocDocumentProjectSegUserAssignedIdProfile { get; set; }
    public int DocDocumentProjectSegUserAssignedIdJobtitle { get; set; }
    public int DocDocumentProjectSegUserAssignedIdGroup { get; set; }
    public int DocDocumentProjectSegUserAssignedIdZone { get; set; }
    public string? DocDocumentProjectSegUserAssignedIdentification { get; set; }
    public int DocDocumentProjectSegUserAssignedIdUser { get; set; }
    public bool DocDocumentProjectSegUserAssignedEnabled { get; set; }
    public string? DocDocumentProjectSegUserAssignedIdDevice { get; set; }
    public string? DocDocumentProjectSegUserAssignedCmm { get; set; }
    /// <summary>
    /// Key of the user currently holding the document. The SegUserInUse group mirrors the
    /// SegUserAssigned group column for column, and both ids may name the same user.
    /// </summary>
    public int DocDocumentProjectIdUserInUse { get; set; }
    public string? DocDocumentProjectSegUserInUseUserCode { get; set; }
    public int? DocDocumentProjectSegUserInUseAttemptsFailed { get; set; }
    public int? DocDocumentProjectSegUserInUseNumberIncome { get; set; }
    public DateTime? DocDocumentProjectSegUserInUseDateLastIncomeDh { get; set; }
    public DateTime? DocDocumentProjectSegUserInUseDateTriedFailedDh { get; set; }
    /// <summary>
    /// Gets the same JsonIgnore treatment as the assigned user's password: left out of serialized
    /// JSON and not read from incoming JSON.
    /// </summary>
    [JsonIgnore]
    public string? DocDocumentProjectSegUserInUsePassword { get; set; }
    public string? DocDocumentProjectSegUserInUseName { get; set; }
    public string? DocDocumentProjectSegUserInUseUser { get; set; } = null;
    public string? DocDocumentProjectSegUserInUseProfession { get; set; }
    public string? DocDocumentProjectSegUserInUseAddress { get; set; }
    public string? DocDocumentProjectSegUserInUsePhone { get; set; }
    public string? DocDocumentProjectSegUserInUseEmail { get; set; } = null;
    public decimal? DocDocumentProjectSegUserInUseCostHour { get; set; }
    public double? DocDocumentProjectSegUserInUsePercentageCommission { get; set; }
    public bool? DocDocumentProjectSegUserInUseAccessAlive { get; set; }
    public bool? DocDocumentProjectSegUserInUseChangePassword { get; set; }
    public DateTime? DocDocumentProjectSegUserInUseDateLastChangePasswordDh { get; set; }
    public bool DocDocumentProjectSegUserInUseApplySurcharge { get; set; }
    public bool DocDocumentProjectSegUserInUseSex { get; set; }
    public int DocDocumentProjectSegUserInUseIdProfile { get; set; }
    public int DocDocumentProjectSegUserInUseIdJobtitle { get; set; }
    public int DocDocumentProjectSegUserInUseIdGroup { get; set; }
    public int DocDocumentProjectSegUserInUseIdZone { get; set; }
    public string? DocDocumentProjectSegUserInUseIdentification { get; set; }
    public int DocDocumentProjectSegUserInUseIdUser { get; set; }
    public bool DocDocumentProjectSegUserInUseEnabled { get; set; }
    public string? DocDocumentProjectSegUserInUseIdDevice { get; set; }
    public string? DocDocumentProjectSegUserInUseCmm { get; set; }
    /// <summary>
    /// DocDocumentProjectCmm is separate from the top-level Cmm; both are nullable strings, and
    /// nothing here keeps them in step.
    /// </summary>
    public string? DocDocumentProjectCmm { get; set; }
    /// <summary>
    /// Nullable and null by default like Name; the type gives no sign of uniqueness.
    /// </summary>
    public string? DocDocumentProjectIdentifier { get; set; } = null;
}
