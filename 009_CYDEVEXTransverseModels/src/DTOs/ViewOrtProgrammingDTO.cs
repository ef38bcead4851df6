/*
 * Flattens a programming row and the rows it points to into one object: after each Id key come the
 * referenced row's columns, named with that row's prefix (SegUser, OrtTypeProgramming,
 * OrtReasonCancellation, DocDocument, OrtReportTechnical, CatCatalogActivity,
 * DocSupportItemDocument). IdProgramming and IdProgrammingGroup each pull in another copy of the
 * programming columns themselves, holding only their keys and scalars and none of their joined
 * details. The class has no behaviour. The password column's JsonIgnore comes from
 * System.Text.Json and applies when reading as well as writing, so that serializer never fills it
 * from incoming JSON.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewOrtProgrammingDTO
{
    public int Id { get; set; }
    public string ? ProgrammingCode { get; set; }
    public DateTime ? FromDh { get; set; }
    public int ? Duration { get; set; }
    public string ? Comment { get; set; }
    /// <summary>
    /// Key of the user row; the SegUser properties through SegUserCmm, plus SegUserUser and
    /// SegUserEmail further down, carry that row's columns. As a plain int it reads 0 when unset.
    /// </summary>
    public int IdUser { get; set; }
    public string ? SegUserUserCode { get; set; }
    public int ? SegUserAttemptsFailed { get; set; }
    public int ? SegUserNumberIncome { get; set; }
    public DateTime ? SegUserDateLastIncomeDh { get; set; }
    public DateTime ? SegUserDateTriedFailedDh { get; set; }
    /// <summary>
    /// This view carries the user's password field; anything that serialises the whole object to
    /// JSON leaves it out.
    /// </summary>
    [JsonIgnore]
    public string ? SegUserPassword { get; set; }
    public string ? SegUserName { get; set; }
    public string ? SegUserProfession { get; set; }
    public string ? SegUserAddress { get; set; }
    public string ? SegUserPhone { get; set; }
    /// <summary>
    /// SegUserCostHour is decimal while the DocDocument amounts below are double; C# has no
    /// implicit conversion between the two, so arithmetic mixing them needs an explicit cast.
    /// </summary>
    public decimal ? SegUserCostHour { get; set; }
    public double ? SegUserPercentageCommission { get; set; }
    public bool ? SegUserAccessAlive { get; set; }
    public bool ? SegUserChangePassword { get; set; }
    public DateTime ? SegUserDateLastChangePasswordDh { get; set; }
    public bool SegUserApplySurcharge { get; set; }
    public bool SegUserSex { get; set; }
    public int SegUserIdProfile { get; set; }
    public int SegUserIdJobtitle { get; set; }
    public int SegUserIdGroup { get; set; }
    public int SegUserIdZone { get; set; }
    public string ? SegUserIdentification { get; set; }
    /// <summary>
    /// SegUserIdUser belongs to the SegUser group and is a separate property from IdUser at the
    /// top; the class keeps no link between their values.
    /// </summary>
    public int SegUserIdUser { get; set; }
    public bool SegUserEnabled { get; set; }
    public string ? SegUserIdDevice { get; set; }
    public string ? SegUserCmm { get; set; }
    public int IdTypeProgramming { get; set; }
    public string ? OrtTypeProgrammingTypeProgrammingCode { get; set; }
    public string ? OrtTypeProgrammingCmm { get; set; }
    /// <summary>
    /// Plain int, unlike the nullable ResponsibleService flag after it, so an unset value reads 0
    /// rather than null.
    /// </summary>
    public int IdReasonCancellation { get; set; }
    public string ? OrtReasonCancellationReasonCancellationCode { get; set; }
    /// <summary>
    /// Nullable bool with three states: true, false and null when no value was supplied.
    /// </summary>
    public bool ? OrtReasonCancellationResponsibleService { get; set; }
    public string ? OrtReasonCancellationCmm { get; set; }
    /// <summary>
    /// Key of the document row whose DocDocument columns follow, including actual and Planned pairs
    /// (Subtotal and SubtotalPlanned, and so on) all held as double.
    /// </summary>
    public int IdDocument { get; set; }
    public string ? DocDocumentDocumentCode { get; set; }
    public int DocDocumentDocumentNumber { get; set; }
    public double DocDocumentSubtotal { get; set; }
    public double DocDocumentDiscount { get; set; }
    public double DocDocumentIva { get; set; }
    public double DocDocumentTotal { get; set; }
    public double DocDocumentCost { get; set; }
    public double DocDocumentCosteffectiveness { get; set; }
    public double DocDocumentTrm { get; set; }
    /// <summary>
    /// These non-nullable DateTime fields default to DateTime.MinValue when not set, unlike the
    /// DateTime? fields of this class, which default to null.
    /// </summary>
    public DateTime DocDocumentDateDh { get; set; }
    public DateTime DocDocumentDateSuggestedDh { get; set; }
    public DateTime DocDocumentDateClosingDd { get; set; }
    public DateTime DocDocumentDateLimitDh { get; set; }
    public int DocDocumentIdSubtypeDocument { get; set; }
    public int DocDocumentIdThirdClient { get; set; }
    public int DocDocumentIdDocument { get; set; }
    public int DocDocumentIdThirdSupplier { get; set; }
    public int DocDocumentIdPriorityDocument { get; set; }
    public int DocDocumentIdCurrency { get; set; }
    public int DocDocumentIdStateTypeDocument { get; set; }
    public int DocDocumentIdReasonstate { get; set; }
    public double DocDocumentSubtotalPlanned { get; set; }
    public double DocDocumentDiscountPlanned { get; set; }
    public double DocDocumentIvaPlanned { get; set; }
    public double DocDocumentTotalPlanned { get; set; }
    public double DocDocumentCostPlanned { get; set; }
    public int DocDocumentIdUserAssigned { get; set; }
    public int DocDocumentIdUserInUse { get; set; }
    public string ? DocDocumentCmm { get; set; }
    /// <summary>
    /// The null! initialisers only silence the nullable warning; Programming and every other string
    /// initialised this way still starts as null, so readers must handle null.
    /// </summary>
    public string ? Programming { get; set; } = null!;
    public string ? SegUserUser { get; set; } = null!;
    public string ? SegUserEmail { get; set; } = null!;
    public string ? OrtTypeProgrammingTypeProgramming { get; set; } = null!;
    public string ? OrtReasonCancellationReasonCancellation { get; set; } = null!;
    public string ? DocDocumentDocument { get; set; } = null!;
    public string ? DocDocumentPrefix { get; set; } = null!;
    public string ? DocDocumentIdentifier { get; set; } = null!;
    /// <summary>
    /// Key of the row behind the OrtProgrammingParent block, which repeats this class's own
    /// programming columns (code, start, duration, comment, each Id key, Cost, Cmm, Programming)
    /// for that row, without its joined details.
    /// </summary>
    public int IdProgramming { get; set; }
    public string ? OrtProgrammingParentProgrammingCode { get; set; }
    public DateTime ? OrtProgrammingParentFromDh { get; set; }
    public int ? OrtProgrammingParentDuration { get; set; }
    public string ? OrtProgrammingParentComment { get; set; }
    public int OrtProgrammingParentIdUser { get; set; }
    public int OrtProgrammingParentIdTypeProgramming { get; set; }
    public int OrtProgrammingParentIdReasonCancellation { get; set; }
    public int OrtProgrammingParentIdDocument { get; set; }
    /// <summary>
    /// This is the referenced row's own IdProgramming; the view carries no columns for the row it
    /// points to.
    /// </summary>
    public int OrtProgrammingParentIdProgramming { get; set; }
    public int OrtProgrammingParentIdReportTechnical { get; set; }
    public int OrtProgrammingParentIdCatalogActivity { get; set; }
    public double OrtProgrammingParentCost { get; set; }
    public int OrtProgrammingParentIdSupportItemDocument { get; set; }
    public string ? OrtProgrammingParentCmm { get; set; }
    public int OrtProgrammingParentIdProgrammingGroup { get; set; }
    public string ? OrtProgrammingParentProgramming { get; set; } = null!;
    /// <summary>
    /// Key of the technical report; the thirteen OrtReportTechnical properties that follow match
    /// the set the report-failure and report-workorder views carry under the same prefix.
    /// </summary>
    public int IdReportTechnical { get; set; }
    public string ? OrtReportTechnicalReportTechnicalCode { get; set; }
    public string ? OrtReportTechnicalNumber { get; set; }
    public string ? OrtReportTechnicalJobs { get; set; }
    public string ? OrtReportTechnicalRecommendations { get; set; }
    public string ? OrtReportTechnicalCommitments { get; set; }
    public int OrtReportTechnicalIdExpense { get; set; }
    public int ? OrtReportTechnicalIdChannelAttention { get; set; }
    public int ? OrtReportTechnicalIdDocumentExpense { get; set; }
    public string ? OrtReportTechnicalCmm { get; set; }
    public DateTime ? OrtReportTechnicalFromDh { get; set; }
    public int ? OrtReportTechnicalDuration { get; set; }
    public string ? OrtReportTechnicalReportTechnical { get; set; } = null!;
    public string ? OrtReportTechnicalDiagnosis { get; set; } = null!;
    public int IdCatalogActivity { get; set; }
    public bool ? CatCatalogActivityIsProductive { get; set; }
    /// <summary>
    /// DurationDear is double? and PriceSale decimal?, so reading either as a number needs a null
    /// check or GetValueOrDefault.
    /// </summary>
    public double ? CatCatalogActivityDurationDear { get; set; }
    public string ? CatCatalogActivityProcedure { get; set; }
    public int CatCatalogActivityDaysWarranty { get; set; }
    public string ? CatCatalogActivityCmm { get; set; }
    public string ? CatCatalogActivityCatalogCode { get; set; }
    public decimal ? CatCatalogActivityPriceSale { get; set; }
    public int ? CatCatalogActivityTimeLead { get; set; }
    public bool CatCatalogActivityIsNational { get; set; }
    public int CatCatalogActivityIdFamily { get; set; }
    public int CatCatalogActivityIdSubtypeCatalog { get; set; }
    public int CatCatalogActivityIdUnit { get; set; }
    public int CatCatalogActivityIdTax { get; set; }
    public bool CatCatalogActivityBlockPayfor { get; set; }
    public string ? CatCatalogActivityCmm1 { get; set; }
    public string ? CatCatalogActivityCatalogActivity { get; set; } = null!;
    public string ? CatCatalogActivityCodeInventory { get; set; } = null!;
    public string ? CatCatalogActivityDescription { get; set; } = null!;
    /// <summary>
    /// Cost is double while the DocSupportItemDocument Value and Cost below are decimal: Cost 10.5
    /// plus DocSupportItemDocumentCost 2m won't compile until one side is cast, e.g. (decimal)Cost
    /// + DocSupportItemDocumentCost gives 12.5m.
    /// </summary>
    public double Cost { get; set; }
    public int IdSupportItemDocument { get; set; }
    public string ? DocSupportItemDocumentSupportItemDocumentCode { get; set; }
    public double DocSupportItemDocumentDurationPlanned { get; set; }
    public decimal DocSupportItemDocumentValue { get; set; }
    public decimal DocSupportItemDocumentCost { get; set; }
    public int DocSupportItemDocumentIdItemDocument { get; set; }
    public int DocSupportItemDocumentIdUser { get; set; }
    /// <summary>
    /// Planned and executed durations and the three hour buckets are independent doubles; no
    /// relation between them, such as hours summing to the executed duration, is enforced here.
    /// </summary>
    public double DocSupportItemDocumentDurationExecuted { get; set; }
    public double DocSupportItemDocumentHoursOrdinals { get; set; }
    public double DocSupportItemDocumentHoursHolidays { get; set; }
    public double DocSupportItemDocumentHoursNocturnal { get; set; }
    public string ? DocSupportItemDocumentCmm { get; set; }
    public string ? DocSupportItemDocumentSupportItemDocument { get; set; } = null!;
    /// <summary>
    /// Unprefixed, so this is the programming row's own Cmm, separate from Comment near the top; it
    /// only sits among the DocSupportItemDocument fields by position.
    /// </summary>
    public string ? Cmm { get; set; }
    public string ? DocSupportItemDocumentPeriod { get; set; } = null!;
    /// <summary>
    /// Key whose referenced row fills the OrtProgrammingGroup properties, the same sixteen
    /// programming columns as the OrtProgrammingParent block; a change to the programming columns
    /// has to be repeated in both blocks.
    /// </summary>
    public int IdProgrammingGroup { get; set; }
    public string ? OrtProgrammingGroupProgrammingCode { get; set; }
    public DateTime ? OrtProgrammingGroupFromDh { get; set; }
    public int ? OrtProgrammingGroupDuration { get; set; }
    public string ? OrtProgrammingGroupComment { get; set; }
    public int OrtProgrammingGroupIdUser { get; set; }
    public int OrtProgrammingGroupIdTypeProgramming { get; set; }
    public int OrtProgrammingGroupIdReasonCancellation { get; set; }
    public int OrtProgrammingGroupIdDocument { get; set; }
    public int OrtProgrammingGroupIdProgramming { get; set; }
    public int OrtProgrammingGroupIdReportTechnical { get; set; }
    public int OrtProgrammingGroupIdCatalogActivity { get; set; }
    public double OrtProgrammingGroupCost { get; set; }
    public int OrtProgrammingGroupIdSupportItemDocument { get; set; }
    public string ? OrtProgrammingGroupCmm { get; set; }
    public int OrtProgrammingGroupIdProgrammingGroup { get; set; }
    public string ? OrtProgrammingGroupProgramming { get; set; } = null!;
}
