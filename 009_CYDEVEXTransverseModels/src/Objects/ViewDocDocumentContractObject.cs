/*
 * Holds one contract record as a flat set of auto-properties and has no behaviour of its own, so
 * whatever builds an instance must set every value it needs. The record's own columns come first.
 * They are followed by a large block under the DocDocumentContract prefix, whose nested groups add
 * a second prefix such as TerThirdClient, DocDocumentParent or SegUserAssigned. A closing block of
 * nullable strings starts out null. The two password properties carry the System.Text.Json ignore
 * attribute, so that library neither writes nor reads them.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocDocumentContractObject
{
    /// <summary>
    /// Id, the creator and modifier ids and the two dates below are value types. An instance nobody
    /// fills therefore holds 0 and DateTime.MinValue rather than null, and a check for "not loaded"
    /// has to test those values.
    /// </summary>
    public int Id { get; set; }
    public string? Uid { get; set; }
    /// <summary>
    /// Eid is declared non-nullable, but the null! initialiser only silences the compiler. A new
    /// instance really holds null here until something sets it, and the same holds for every string
    /// in this class initialised this way. Uid above is declared nullable instead.
    /// </summary>
    public string Eid { get; set; } = null!;
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    /// <summary>
    /// Active is a plain bool, so an instance built without setting it reads as inactive.
    /// </summary>
    public bool Active { get; set; }
    /// <summary>
    /// TotalContract and Budget are nullable decimals, while the document amounts further down are
    /// doubles. C# has no implicit conversion between decimal and double, so comparing or combining
    /// them needs an explicit cast, and a null here must be handled before any arithmetic.
    /// </summary>
    public decimal? TotalContract { get; set; }
    public decimal? Budget { get; set; }
    /// <summary>
    /// DateStartDd is a non-nullable DateTime but DateEndDd is nullable. An end can be left empty,
    /// while an unset start reads as DateTime.MinValue.
    /// </summary>
    public DateTime DateStartDd { get; set; }
    public DateTime? DateEndDd { get; set; }
    /// <summary>
    /// DaysCompliance is nullable, so null and 0 stay two distinct values here.
    /// </summary>
    public int? DaysCompliance { get; set; }
    public string? Conditions { get; set; }
    /// <summary>
    /// The two CntPeriodContract strings that follow share this group's prefix. The class has no
    /// logic linking properties, so setting IdPeriodContract does not change them.
    /// </summary>
    public int IdPeriodContract { get; set; }
    public string CntPeriodContractPeriodContractCode { get; set; } = null!;
    public string CntPeriodContractCmm { get; set; } = null!;
    public string? Cmm { get; set; }
    /// <summary>
    /// The DocDocumentContract block runs down to DocDocumentContractCmm. Each nested group in it
    /// opens with an Id property (IdSubtypeDocument, IdThirdClient, IdDocument, IdThirdSupplier,
    /// IdPriorityDocument, IdCurrency, IdStateTypeDocument, IdReasonstate, IdUserAssigned,
    /// IdUserInUse), followed by the properties carrying that group's prefix.
    /// </summary>
    public string DocDocumentContractDocumentCode { get; set; } = null!;
    public int DocDocumentContractDocumentNumber { get; set; }
    /// <summary>
    /// These amounts are doubles, which hold binary fractions. A value such as 0.1 is not stored
    /// exactly, so an equality test between a computed amount and a stored one can fail by a tiny
    /// margin.
    /// </summary>
    public double DocDocumentContractSubtotal { get; set; }
    public double DocDocumentContractDiscount { get; set; }
    public double DocDocumentContractIva { get; set; }
    public double DocDocumentContractTotal { get; set; }
    public double DocDocumentContractCost { get; set; }
    public double DocDocumentContractCosteffectiveness { get; set; }
    public double DocDocumentContractTrm { get; set; }
    /// <summary>
    /// The four DocDocumentContract dates are non-nullable, unlike DateEndDd, so an unset one reads
    /// as DateTime.MinValue instead of null.
    /// </summary>
    public DateTime DocDocumentContractDateDh { get; set; }
    public DateTime DocDocumentContractDateSuggestedDh { get; set; }
    public DateTime DocDocumentContractDateClosingDd { get; set; }
    public DateTime DocDocumentContractDateLimitDh { get; set; }
    public int DocDocumentContractIdSubtypeDocument { get; set; }
    public string DocDocumentContractDocSubtypeDocumentSubtypeDocumentCode { get; set; } = null!;
    public int DocDocumentContractDocSubtypeDocumentConsecutive { get; set; }
    public int DocDocumentContractDocSubtypeDocumentIdTypeDocument { get; set; }
    /// <summary>
    /// The subtype flags are plain bools that default to false, so an unfilled instance reports
    /// every one of them as off.
    /// </summary>
    public bool DocDocumentContractDocSubtypeDocumentSchedulePlanned { get; set; }
    public bool DocDocumentContractDocSubtypeDocumentAddApplicant { get; set; }
    public bool DocDocumentContractDocSubtypeDocumentSeeCenterCost { get; set; }
    public bool DocDocumentContractDocSubtypeDocumentSeeIncoterm { get; set; }
    public bool DocDocumentContractDocSubtypeDocumentValUrgent { get; set; }
    public bool DocDocumentContractDocSubtypeDocumentBlockDispatch { get; set; }
    public bool DocDocumentContractDocSubtypeDocumentCloseReq { get; set; }
    public bool DocDocumentContractDocSubtypeDocumentExecuteReturn { get; set; }
    /// <summary>
    /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are ints placed among bool flags.
    /// This class defines no set of allowed values for them.
    /// </summary>
    public int DocDocumentContractDocSubtypeDocumentTypePayment { get; set; }
    public int DocDocumentContractDocSubtypeDocumentShowPendingDocument { get; set; }
    public bool DocDocumentContractDocSubtypeDocumentAmountAssistant { get; set; }
    public bool DocDocumentContractDocSubtypeDocumentShowValuesExecuted { get; set; }
    public int DocDocumentContractDocSubtypeDocumentFilesAttachmentsApp { get; set; }
    public string DocDocumentContractDocSubtypeDocumentCmm { get; set; } = null!;
    /// <summary>
    /// The client group mirrors the supplier group under IdThirdSupplier property for property,
    /// from ThirdCode through Cmm. A column added to one block is missing from the other unless it
    /// is added there as well.
    /// </summary>
    public int DocDocumentContractIdThirdClient { get; set; }
    public string DocDocumentContractTerThirdClientThirdCode { get; set; } = null!;
    public string DocDocumentContractTerThirdClientAddress { get; set; } = null!;
    public string DocDocumentContractTerThirdClientContact { get; set; } = null!;
    public string DocDocumentContractTerThirdClientFax { get; set; } = null!;
    public string DocDocumentContractTerThirdClientEmail { get; set; } = null!;
    public string DocDocumentContractTerThirdClientWebsite { get; set; } = null!;
    public string DocDocumentContractTerThirdClientRepresentative { get; set; } = null!;
    public string DocDocumentContractTerThirdClientGrades { get; set; } = null!;
    /// <summary>
    /// The Is flags are separate bools, so more than one can be true for the same record and none
    /// of them excludes another.
    /// </summary>
    public bool DocDocumentContractTerThirdClientIsClient { get; set; }
    public bool DocDocumentContractTerThirdClientIsSupplier { get; set; }
    public bool DocDocumentContractTerThirdClientIsConveyor { get; set; }
    public bool DocDocumentContractTerThirdClientIsMaker { get; set; }
    public bool DocDocumentContractTerThirdClientIsCompanyOwn { get; set; }
    public string DocDocumentContractTerThirdClientClassification { get; set; } = null!;
    public int DocDocumentContractTerThirdClientIdZone { get; set; }
    public int DocDocumentContractTerThirdClientIdStateThird { get; set; }
    public int DocDocumentContractTerThirdClientIdNatureThird { get; set; }
    public bool DocDocumentContractTerThirdClientIsProspect { get; set; }
    /// <summary>
    /// IdShapePay and TimeDelivery are nullable ints, unlike the other ids in this group. A missing
    /// value arrives as null, not 0.
    /// </summary>
    public int? DocDocumentContractTerThirdClientIdShapePay { get; set; }
    public int? DocDocumentContractTerThirdClientTimeDelivery { get; set; }
    public string DocDocumentContractTerThirdClientCmm { get; set; } = null!;
    /// <summary>
    /// IdDocument opens the DocDocumentParent group. It repeats the document columns of the outer
    /// block (code, number, amounts, dates, planned amounts) but gives its related records only as
    /// raw ids, with no nested prefixed groups for its client, supplier or users.
    /// </summary>
    public int DocDocumentContractIdDocument { get; set; }
    public string DocDocumentContractDocDocumentParentDocumentCode { get; set; } = null!;
    public int DocDocumentContractDocDocumentParentDocumentNumber { get; set; }
    public double DocDocumentContractDocDocumentParentSubtotal { get; set; }
    public double DocDocumentContractDocDocumentParentDiscount { get; set; }
    public double DocDocumentContractDocDocumentParentIva { get; set; }
    public double DocDocumentContractDocDocumentParentTotal { get; set; }
    public double DocDocumentContractDocDocumentParentCost { get; set; }
    public double DocDocumentContractDocDocumentParentCosteffectiveness { get; set; }
    public double DocDocumentContractDocDocumentParentTrm { get; set; }
    public DateTime DocDocumentContractDocDocumentParentDateDh { get; set; }
    public DateTime DocDocumentContractDocDocumentParentDateSuggestedDh { get; set; }
    public DateTime DocDocumentContractDocDocumentParentDateClosingDd { get; set; }
    public DateTime DocDocumentContractDocDocumentParentDateLimitDh { get; set; }
    /// <summary>
    /// Each of these parent ids is a non-nullable int, so an absent reference can only show up as
    /// 0.
    /// </summary>
    public int DocDocumentContractDocDocumentParentIdSubtypeDocument { get; set; }
    public int DocDocumentContractDocDocumentParentIdThirdClient { get; set; }
    public int DocDocumentContractDocDocumentParentIdDocument { get; set; }
    public int DocDocumentContractDocDocumentParentIdThirdSupplier { get; set; }
    public int DocDocumentContractDocDocumentParentIdPriorityDocument { get; set; }
    public int DocDocumentContractDocDocumentParentIdCurrency { get; set; }
    public int DocDocumentContractDocDocumentParentIdStateTypeDocument { get; set; }
    public int DocDocumentContractDocDocumentParentIdReasonstate { get; set; }
    /// <summary>
    /// Planned amounts sit beside the actual ones as separate doubles, and nothing here derives one
    /// from the other.
    /// </summary>
    public double DocDocumentContractDocDocumentParentSubtotalPlanned { get; set; }
    public double DocDocumentContractDocDocumentParentDiscountPlanned { get; set; }
    public double DocDocumentContractDocDocumentParentIvaPlanned { get; set; }
    public double DocDocumentContractDocDocumentParentTotalPlanned { get; set; }
    public double DocDocumentContractDocDocumentParentCostPlanned { get; set; }
    public int DocDocumentContractDocDocumentParentIdUserAssigned { get; set; }
    public int DocDocumentContractDocDocumentParentIdUserInUse { get; set; }
    public string DocDocumentContractDocDocumentParentCmm { get; set; } = null!;
    /// <summary>
    /// The supplier group has the same property list as the client group above. Its extra nullable
    /// strings (Third, ThirdNit, Phone, ThirdNameShort) sit in the closing block.
    /// </summary>
    public int DocDocumentContractIdThirdSupplier { get; set; }
    public string DocDocumentContractTerThirdSupplierThirdCode { get; set; } = null!;
    public string DocDocumentContractTerThirdSupplierAddress { get; set; } = null!;
    public string DocDocumentContractTerThirdSupplierContact { get; set; } = null!;
    public string DocDocumentContractTerThirdSupplierFax { get; set; } = null!;
    public string DocDocumentContractTerThirdSupplierEmail { get; set; } = null!;
    public string DocDocumentContractTerThirdSupplierWebsite { get; set; } = null!;
    public string DocDocumentContractTerThirdSupplierRepresentative { get; set; } = null!;
    public string DocDocumentContractTerThirdSupplierGrades { get; set; } = null!;
    public bool DocDocumentContractTerThirdSupplierIsClient { get; set; }
    public bool DocDocumentContractTerThirdSupplierIsSupplier { get; set; }
    public bool DocDocumentContractTerThirdSupplierIsConveyor { get; set; }
    public bool DocDocumentContractTerThirdSupplierIsMaker { get; set; }
    public bool DocDocumentContractTerThirdSupplierIsCompanyOwn { get; set; }
    public string DocDocumentContractTerThirdSupplierClassification { get; set; } = null!;
    public int DocDocumentContractTerThirdSupplierIdZone { get; set; }
    public int DocDocumentContractTerThirdSupplierIdStateThird { get; set; }
    public int DocDocumentContractTerThirdSupplierIdNatureThird { get; set; }
    public bool DocDocumentContractTerThirdSupplierIsProspect { get; set; }
    public int? DocDocumentContractTerThirdSupplierIdShapePay { get; set; }
    public int? DocDocumentContractTerThirdSupplierTimeDelivery { get; set; }
    public string DocDocumentContractTerThirdSupplierCmm { get; set; } = null!;
    public int DocDocumentContractIdPriorityDocument { get; set; }
    public string DocDocumentContractDocPriorityDocumentPriorityDocumentCode { get; set; } = null!;
    public int DocDocumentContractDocPriorityDocumentTimeResponse { get; set; }
    public int DocDocumentContractDocPriorityDocumentIdTypeDocument { get; set; }
    public int DocDocumentContractDocPriorityDocumentIdStrategyPriority { get; set; }
    /// <summary>
    /// Order here is int?, while the state-type Order further down is a plain int, so only this one
    /// can be null.
    /// </summary>
    public int? DocDocumentContractDocPriorityDocumentOrder { get; set; }
    public string DocDocumentContractDocPriorityDocumentCmm { get; set; } = null!;
    public int DocDocumentContractIdCurrency { get; set; }
    public string DocDocumentContractGenCurrencyCurrencyCode { get; set; } = null!;
    /// <summary>
    /// GenCurrencyChange is a double like the amounts, and the class performs no conversion with
    /// it.
    /// </summary>
    public double DocDocumentContractGenCurrencyChange { get; set; }
    public string DocDocumentContractGenCurrencyCmm { get; set; } = null!;
    /// <summary>
    /// The state-type group mixes bool flags with an int Order and an IdTypeDocument. Its two
    /// further strings, StateTypeDocument and Color, sit in the nullable block at the end.
    /// </summary>
    public int DocDocumentContractIdStateTypeDocument { get; set; }
    public string DocDocumentContractDocStateTypeDocumentStateTypeDocumentCode { get; set; } = null!;
    public bool DocDocumentContractDocStateTypeDocumentAffectsIndicator { get; set; }
    public bool DocDocumentContractDocStateTypeDocumentEditDocument { get; set; }
    public int DocDocumentContractDocStateTypeDocumentOrder { get; set; }
    public bool DocDocumentContractDocStateTypeDocumentCanReturn { get; set; }
    public bool DocDocumentContractDocStateTypeDocumentAffectsInventory { get; set; }
    public int DocDocumentContractDocStateTypeDocumentIdTypeDocument { get; set; }
    public string DocDocumentContractDocStateTypeDocumentDescription { get; set; } = null!;
    public bool DocDocumentContractDocStateTypeDocumentObservationsMandatory { get; set; }
    public bool DocDocumentContractDocStateTypeDocumentReasonMandatory { get; set; }
    public string DocDocumentContractDocStateTypeDocumentCmm { get; set; } = null!;
    public int DocDocumentContractIdReasonstate { get; set; }
    public string DocDocumentContractDocReasonstateReasonstateCode { get; set; } = null!;
    public int DocDocumentContractDocReasonstateIdStateTypeDocument { get; set; }
    public string DocDocumentContractDocReasonstateCmm { get; set; } = null!;
    /// <summary>
    /// These five planned amounts belong to the outer document and are separate from the parent's
    /// planned amounts above.
    /// </summary>
    public double DocDocumentContractSubtotalPlanned { get; set; }
    public double DocDocumentContractDiscountPlanned { get; set; }
    public double DocDocumentContractIvaPlanned { get; set; }
    public double DocDocumentContractTotalPlanned { get; set; }
    public double DocDocumentContractCostPlanned { get; set; }
    /// <summary>
    /// The assigned-user group and the in-use group under IdUserInUse have the same property list,
    /// password included. A change to one needs the same change to the other to keep them parallel.
    /// </summary>
    public int DocDocumentContractIdUserAssigned { get; set; }
    public string DocDocumentContractSegUserAssignedUserCode { get; set; } = null!;
    /// <summary>
    /// AttemptsFailed and NumberIncome are nullable, so null stays distinct from a count of 0.
    /// </summary>
    public int? DocDocumentContractSegUserAssignedAttemptsFailed { get; set; }
    public int? DocDocumentContractSegUserAssignedNumberIncome { get; set; }
    public DateTime? DocDocumentContractSegUserAssignedDateLastIncomeDh { get; set; }
    public DateTime? DocDocumentContractSegUserAssignedDateTriedFailedDh { get; set; }
    /// <summary>
    /// Carries the stored password column of the joined user into the read model; anything that
    /// serialises this object to JSON leaves it out.
    /// </summary>
    [JsonIgnore]
    public string DocDocumentContractSegUserAssignedPassword { get; set; } = null!;
    public string DocDocumentContractSegUserAssignedName { get; set; } = null!;
    public string DocDocumentContractSegUserAssignedProfession { get; set; } = null!;
    public string DocDocumentContractSegUserAssignedAddress { get; set; } = null!;
    public string DocDocumentContractSegUserAssignedPhone { get; set; } = null!;
    /// <summary>
    /// CostHour is decimal? while PercentageCommission is double?, so combining the two needs an
    /// explicit cast and a null check.
    /// </summary>
    public decimal? DocDocumentContractSegUserAssignedCostHour { get; set; }
    public double? DocDocumentContractSegUserAssignedPercentageCommission { get; set; }
    /// <summary>
    /// AccessAlive and ChangePassword are bool?, giving three states: true, false, and null when
    /// unset.
    /// </summary>
    public bool? DocDocumentContractSegUserAssignedAccessAlive { get; set; }
    public bool? DocDocumentContractSegUserAssignedChangePassword { get; set; }
    public DateTime? DocDocumentContractSegUserAssignedDateLastChangePasswordDh { get; set; }
    public bool DocDocumentContractSegUserAssignedApplySurcharge { get; set; }
    public bool DocDocumentContractSegUserAssignedSex { get; set; }
    public int DocDocumentContractSegUserAssignedIdProfile { get; set; }
    public int DocDocumentContractSegUserAssignedIdJobtitle { get; set; }
    public int DocDocumentContractSegUserAssignedIdGroup { get; set; }
    public int DocDocumentContractSegUserAssignedIdZone { get; set; }
    public string DocDocumentContractSegUserAssignedIdentification { get; set; } = null!;
    /// <summary>
    /// IdUser inside the user group is a separate property from DocDocumentContractIdUserAssigned,
    /// and the class does not require the two to hold the same number.
    /// </summary>
    public int DocDocumentContractSegUserAssignedIdUser { get; set; }
    public bool DocDocumentContractSegUserAssignedEnabled { get; set; }
    public string DocDocumentContractSegUserAssignedIdDevice { get; set; } = null!;
    public string DocDocumentContractSegUserAssignedCmm { get; set; } = null!;
    public int DocDocumentContractIdUserInUse { get; set; }
    public string DocDocumentContractSegUserInUseUserCode { get; set; } = null!;
    public int? DocDocumentContractSegUserInUseAttemptsFailed { get; set; }
    public int? DocDocumentContractSegUserInUseNumberIncome { get; set; }
    public DateTime? DocDocumentContractSegUserInUseDateLastIncomeDh { get; set; }
    public DateTime? DocDocumentContractSegUserInUseDateTriedFailedDh { get; set; }
    /// <summary>
    /// Same attribute as on the assigned-user password. Without it, System.Text.Json would write
    /// this value into any JSON produced from the object.
    /// </summary>
    [JsonIgnore]
    public string DocDocumentContractSegUserInUsePassword { get; set; } = null!;
    public string DocDocumentContractSegUserInUseName { get; set; } = null!;
    public string DocDocumentContractSegUserInUseProfession { get; set; } = null!;
    public string DocDocumentContractSegUserInUseAddress { get; set; } = null!;
    public string DocDocumentContractSegUserInUsePhone { get; set; } = null!;
    public decimal? DocDocumentContractSegUserInUseCostHour { get; set; }
    public double? DocDocumentContractSegUserInUsePercentageCommission { get; set; }
    public bool? DocDocumentContractSegUserInUseAccessAlive { get; set; }
    public bool? DocDocumentContractSegUserInUseChangePassword { get; set; }
    public DateTime? DocDocumentContractSegUserInUseDateLastChangePasswordDh { get; set; }
    public bool DocDocumentContractSegUserInUseApplySurcharge { get; set; }
    public bool DocDocumentContractSegUserInUseSex { get; set; }
    public int DocDocumentContractSegUserInUseIdProfile { get; set; }
    public int DocDocumentContractSegUserInUseIdJobtitle { get; set; }
    public int DocDocumentContractSegUserInUseIdGroup { get; set; }
    public int DocDocumentContractSegUserInUseIdZone { get; set; }
    public string DocDocumentContractSegUserInUseIdentification { get; set; } = null!;
    public int DocDocumentContractSegUserInUseIdUser { get; set; }
    public bool DocDocumentContractSegUserInUseEnabled { get; set; }
    public string DocDocumentContractSegUserInUseIdDevice { get; set; } = null!;
    public string DocDocumentContractSegUserInUseCmm { get; set; } = null!;
    /// <summary>
    /// Last property of the non-null DocDocumentContract block. Like the other null! strings, it
    /// holds null on a new instance.
    /// </summary>
    public string DocDocumentContractCmm { get; set; } = null!;

    /// <summary>
    /// Every property from here to the end is a nullable string initialised to null, the same as
    /// its default. A new instance therefore holds null in all of them, and each reader must handle
    /// that.
    /// </summary>
    public string? DocumentContract { get; set; } = null;
    public string? Number { get; set; } = null;
    public string? CntPeriodContractPeriodContract { get; set; } = null;
    public string? DocDocumentContractPrefix { get; set; } = null;
    public string? DocDocumentContractDocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string? DocDocumentContractDocSubtypeDocumentPrefix { get; set; } = null;
    public string? DocDocumentContractTerThirdClientThird { get; set; } = null;
    /// <summary>
    /// ThirdNit, Phone and ThirdNameShort for the client exist only in this nullable block, not in
    /// the non-null client group above.
    /// </summary>
    public string? DocDocumentContractTerThirdClientThirdNit { get; set; } = null;
    public string? DocDocumentContractTerThirdClientPhone { get; set; } = null;
    public string? DocDocumentContractTerThirdClientThirdNameShort { get; set; } = null;
    public string? DocDocumentContractDocDocumentParentDocument { get; set; } = null;
    public string? DocDocumentContractDocDocumentParentPrefix { get; set; } = null;
    /// <summary>
    /// The Identifier strings for the parent and the outer document are separate from the numeric
    /// Id and DocumentNumber properties, and nothing here builds them from those numbers.
    /// </summary>
    public string? DocDocumentContractDocDocumentParentIdentifier { get; set; } = null;
    public string? DocDocumentContractTerThirdSupplierThird { get; set; } = null;
    public string? DocDocumentContractTerThirdSupplierThirdNit { get; set; } = null;
    public string? DocDocumentContractTerThirdSupplierPhone { get; set; } = null;
    public string? DocDocumentContractTerThirdSupplierThirdNameShort { get; set; } = null;
    public string? DocDocumentContractDocPriorityDocumentPriorityDocument { get; set; } = null;
    public string? DocDocumentContractGenCurrencyCurrency { get; set; } = null;
    public string? DocDocumentContractGenCurrencyAbbreviation { get; set; } = null;
    public string? DocDocumentContractDocStateTypeDocumentStateTypeDocument { get; set; } = null;
    /// <summary>
    /// The state color is held as a nullable string, and the class puts no constraint on its
    /// format.
    /// </summary>
    public string? DocDocumentContractDocStateTypeDocumentColor { get; set; } = null;
    public string? DocDocumentContractDocReasonstateReasonstate { get; set; } = null;
    public string? DocDocumentContractSegUserAssignedUser { get; set; } = null;
    public string? DocDocumentContractSegUserAssignedEmail { get; set; } = null;
    public string? DocDocumentContractSegUserInUseUser { get; set; } = null;
    public string? DocDocumentContractSegUserInUseEmail { get; set; } = null;
    public string? DocDocumentContractIdentifier { get; set; } = null;
    /// <summary>
    /// Multicompany is the last nullable string and, like the rest of this block, stays null unless
    /// set.
    /// </summary>
    public string? Multicompany { get; set; } = null;
}
