/*
 * Holds flattened records that tie a document to a catalog entry and one of its item rows, to a
 * comment, or to a contact, with no logic beyond storing properties. Each of the three links comes
 * in two classes. A slim Base class has keys, short codes and display strings. A wide class
 * repeats every Base property with the same name and type and adds the other columns of each
 * joined record under prefixes such as DocDocument, TerContact or SegUser. Objects are filled and
 * read only through public setters and getters, and members that are never set keep their C#
 * defaults. The using directive serves the single [JsonIgnore] on the comment class's password
 * column.
 */
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Slim shape of a link between one document, one of its item rows and a catalog entry: three
/// integer keys, the short code strings that go with them, and a block of display strings at the
/// end. No field is required. An object built with new() and never filled has 0 in every int and
/// null in every string, and nothing here tells those apart from real values.
/// </summary>
public class ViewDocDocumentCatalogMaintenanceroutineBaseDTO
{
    /// <summary>
    /// Identifies the link row itself, separate from the three foreign keys that follow. Because it
    /// is a plain int, an unset value reads 0 rather than null.
    /// </summary>
    public int Id { get; set; }
    public int IdCatalogMaintenanceroutine { get; set; }
    /// <summary>
    /// Each code string sits next to the key it belongs to (IdCatalogMaintenanceroutine here,
    /// IdDocument and IdItemDocument below). Nothing keeps a key and its code consistent if only
    /// one of them is changed.
    /// </summary>
    public string? CatCatalogMaintenanceroutineCatalogCode { get; set; }
    public int IdDocument { get; set; }
    public string? DocDocumentDocumentCode { get; set; }
    public int DocDocumentDocumentNumber { get; set; }
    public int IdItemDocument { get; set; }
    public string? DocItemDocumentItemDocumentCode { get; set; }
    public string? Cmm { get; set; }
    /// <summary>
    /// From here down the strings carry an explicit = null initializer, which is the value an unset
    /// string property holds anyway. They behave like the code strings above, so callers must
    /// handle null before using them.
    /// </summary>
    public string? DocumentCatalogMaintenanceroutine { get; set; } = null;
    public string? CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = null;
    public string? CatCatalogMaintenanceroutineCodeInventory { get; set; } = null;
    public string? DocDocumentDocument { get; set; } = null;
    public string? DocDocumentPrefix { get; set; } = null;
    public string? DocDocumentIdentifier { get; set; } = null;
    public string? DocItemDocumentItemDocument { get; set; } = null;
}

/// <summary>
/// Wide shape of the same link. Every property of the Base class above reappears here with the same
/// name and type, followed by the other columns of the catalog entry (Cat prefix), the document
/// (DocDocument prefix) and the item row (DocItemDocument prefix). The two classes share no base
/// type, so one cannot be passed where the other is expected. Moving data between them means
/// copying by name, and each Base property has a same-named source here.
/// </summary>
public class ViewDocDocumentCatalogMaintenanceroutineDTO
{
    public int Id { get; set; }
    public int IdCatalogMaintenanceroutine { get; set; }
    /// <summary>
    /// Nullable numbers such as this double? and TimeLead below can be null when no value is known.
    /// Plain numbers like PeriodHours and PercWarranty always hold a number and read 0 when unset,
    /// so 0 there can mean either zero or nothing set.
    /// </summary>
    public double? CatCatalogMaintenanceroutineDurationDear { get; set; }
    public bool CatCatalogMaintenanceroutineInWorkshop { get; set; }
    public bool CatCatalogMaintenanceroutineIsCyclic { get; set; }
    public bool CatCatalogMaintenanceroutinestopEquipments { get; set; }
    public double? CatCatalogMaintenanceroutineHoursDetention { get; set; }
    /// <summary>
    /// PeriodHours and PeriodDays are separate ints. Nothing here converts between them or requires
    /// one of them to be zero.
    /// </summary>
    public int CatCatalogMaintenanceroutinePeriodHours { get; set; }
    public bool CatCatalogMaintenanceroutineBillAll { get; set; }
    public int CatCatalogMaintenanceroutinePeriodDays { get; set; }
    public double CatCatalogMaintenanceroutinePercWarranty { get; set; }
    public double CatCatalogMaintenanceroutinePercTropicalization { get; set; }
    public int CatCatalogMaintenanceroutineIdTypeService { get; set; }
    public bool CatCatalogMaintenanceroutineProject { get; set; }
    public bool CatCatalogMaintenanceroutineIncludeMinors { get; set; }
    public int CatCatalogMaintenanceroutineModeAdjustment { get; set; }
    public string? CatCatalogMaintenanceroutineCmm { get; set; }
    public string? CatCatalogMaintenanceroutineCatalogCode { get; set; }
    /// <summary>
    /// The catalog price is decimal? while the document totals below are double. C# has no implicit
    /// conversion between decimal and double, so combining a PriceSale of 12.50m with
    /// DocDocumentSubtotal needs an explicit cast on one side.
    /// </summary>
    public decimal? CatCatalogMaintenanceroutinePriceSale { get; set; }
    public int? CatCatalogMaintenanceroutineTimeLead { get; set; }
    public bool CatCatalogMaintenanceroutineIsNational { get; set; }
    public int CatCatalogMaintenanceroutineIdFamily { get; set; }
    public int CatCatalogMaintenanceroutineIdSubtypeCatalog { get; set; }
    public int CatCatalogMaintenanceroutineIdUnit { get; set; }
    public int CatCatalogMaintenanceroutineIdTax { get; set; }
    public bool CatCatalogMaintenanceroutineBlockPayfor { get; set; }
    /// <summary>
    /// This string is separate from CatCatalogMaintenanceroutineCmm above and from the row's own
    /// Cmm near the end. The three are independent properties.
    /// </summary>
    public string? CatCatalogMaintenanceroutineCmm1 { get; set; }
    public int IdDocument { get; set; }
    public string? DocDocumentDocumentCode { get; set; }
    public int DocDocumentDocumentNumber { get; set; }
    /// <summary>
    /// Document-level money and rate columns are double, unlike the decimal amounts on the item row
    /// further down. Sums across the two levels need a conversion, and double rounding applies on
    /// this side.
    /// </summary>
    public double DocDocumentSubtotal { get; set; }
    public double DocDocumentDiscount { get; set; }
    public double DocDocumentIva { get; set; }
    public double DocDocumentTotal { get; set; }
    public double DocDocumentCost { get; set; }
    public double DocDocumentCosteffectiveness { get; set; }
    public double DocDocumentTrm { get; set; }
    /// <summary>
    /// These four dates are non-nullable DateTime, so an unset one holds DateTime.MinValue.
    /// System.Text.Json writes that value as 0001-01-01T00:00:00, so a consumer sees a date instead
    /// of a missing value.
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
    /// <summary>
    /// Planned counterparts of the document totals above, kept in separate fields. Nothing here
    /// derives one set from the other or checks that they agree.
    /// </summary>
    public double DocDocumentSubtotalPlanned { get; set; }
    public double DocDocumentDiscountPlanned { get; set; }
    public double DocDocumentIvaPlanned { get; set; }
    public double DocDocumentTotalPlanned { get; set; }
    public double DocDocumentCostPlanned { get; set; }
    public int DocDocumentIdUserAssigned { get; set; }
    public int DocDocumentIdUserInUse { get; set; }
    public string? DocDocumentCmm { get; set; }
    public int IdItemDocument { get; set; }
    public string? DocItemDocumentItemDocumentCode { get; set; }
    public double DocItemDocumentHoursOrdinals { get; set; }
    public double DocItemDocumentHoursHolidays { get; set; }
    public double DocItemDocumentHoursNocturnal { get; set; }
    public double DocItemDocumentAmountPlanned { get; set; }
    public double DocItemDocumentAmountExecuted { get; set; }
    /// <summary>
    /// Item amounts from here on are decimal, while the quantities just above are double. A value
    /// built from both needs a cast: AmountPlanned 2.5 times ValueUnitaryPlanned 10.00m must be
    /// written as (decimal)2.5 * 10.00m, giving 25.000m, because double * decimal does not compile.
    /// </summary>
    public decimal DocItemDocumentValueUnitaryPlanned { get; set; }
    public decimal DocItemDocumentValueUnitaryExecuted { get; set; }
    public decimal DocItemDocumentSubtotalPlanned { get; set; }
    public decimal DocItemDocumentSubtotalExecuted { get; set; }
    public decimal DocItemDocumentTotalPlanned { get; set; }
    public decimal DocItemDocumentTotalExecuted { get; set; }
    /// <summary>
    /// Porciva and Porcdto are double while the Iva and Disc amounts beside them are decimal, so
    /// working one out from the other also needs an explicit conversion.
    /// </summary>
    public double DocItemDocumentPorciva { get; set; }
    public decimal DocItemDocumentIvaPlanned { get; set; }
    public decimal DocItemDocumentIvaExecuted { get; set; }
    public double DocItemDocumentPorcdto { get; set; }
    public decimal DocItemDocumentDiscPlanned { get; set; }
    public decimal DocItemDocumentDiscExecuted { get; set; }
    public bool DocItemDocumentPayfor { get; set; }
    public bool DocItemDocumentIsUrgent { get; set; }
    /// <summary>
    /// Nullable, unlike the document dates above, so an absent expiration stays null instead of
    /// becoming DateTime.MinValue.
    /// </summary>
    public DateTime? DocItemDocumentExpirationWarrantyDd { get; set; }
    public double? DocItemDocumentHoursWarranty { get; set; }
    public double? DocItemDocumentPercentageClient { get; set; }
    public double? DocItemDocumentPercentageDistributor { get; set; }
    public double? DocItemDocumentPercentageMaker { get; set; }
    public bool DocItemDocumentAffectInventory { get; set; }
    /// <summary>
    /// The item row's own foreign keys are plain ints, so an absent link reads 0 here; none of them
    /// can be null.
    /// </summary>
    public int DocItemDocumentIdDocument { get; set; }
    public int DocItemDocumentIdItemDocument { get; set; }
    public int DocItemDocumentIdCenterCost { get; set; }
    public int DocItemDocumentIdCatalog { get; set; }
    public int DocItemDocumentIdStorage { get; set; }
    public int DocItemDocumentIdIncoterm { get; set; }
    /// <summary>
    /// Points from this item row to another item row. As a plain int it reads 0 when unset.
    /// </summary>
    public int DocItemDocumentIdItemDocumentSuperior { get; set; }
    public double DocItemDocumentCostPlanned { get; set; }
    public double DocItemDocumentCostExecuted { get; set; }
    public int DocItemDocumentIdPricelist { get; set; }
    /// <summary>
    /// The nullable doubles in this block tell a missing value (null) apart from zero. CostPlanned,
    /// CostExecuted and QtyAssistant around them cannot do that.
    /// </summary>
    public double? DocItemDocumentVrbase { get; set; }
    public double? DocItemDocumentVrenlist { get; set; }
    public double? DocItemDocumentPorcdiscount { get; set; }
    public double DocItemDocumentQtyAssistant { get; set; }
    public double? DocItemDocumentPercentageMargin { get; set; }
    public double? DocItemDocumentMarginPlanned { get; set; }
    public string? DocItemDocumentCmm { get; set; }
    public int DocItemDocumentIdReportTechnical { get; set; }
    public string? Cmm { get; set; }
    /// <summary>
    /// Display strings start here. CatCatalogMaintenanceroutineDescription and
    /// DocItemDocumentDetail in this block have no counterpart in the Base class.
    /// </summary>
    public string? DocumentCatalogMaintenanceroutine { get; set; } = null;
    public string? CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = null;
    public string? CatCatalogMaintenanceroutineCodeInventory { get; set; } = null;
    public string? CatCatalogMaintenanceroutineDescription { get; set; } = null;
    public string? DocDocumentDocument { get; set; } = null;
    public string? DocDocumentPrefix { get; set; } = null;
    public string? DocDocumentIdentifier { get; set; } = null;
    public string? DocItemDocumentItemDocument { get; set; } = null;
    public string? DocItemDocumentDetail { get; set; } = null;
}

/// <summary>
/// Slim shape of a comment attached to a document: the comment's own code and flags, then integer
/// keys to a document, a user, a task, a parent comment, a contact, an original user and a report,
/// followed by display strings. Every key except IdUserOriginal has a short code string beside it.
/// </summary>
public class ViewDocDocumentCommentBaseDTO
{
    public int Id { get; set; }
    public string? DocumentCommentCode { get; set; }
    /// <summary>
    /// Remember is a bool and DateRememberDh below is a non-nullable DateTime. When Remember is
    /// false the date still holds a value, which is DateTime.MinValue if it was never set.
    /// </summary>
    public bool Remember { get; set; }
    public int IdDocument { get; set; }
    public string? DocDocumentDocumentCode { get; set; }
    public int DocDocumentDocumentNumber { get; set; }
    public int IdUser { get; set; }
    public string? SegUserUserCode { get; set; }
    public string? SegUserIdentification { get; set; }
    public int IdTask { get; set; }
    public string? DocTaskTaskCode { get; set; }
    public DateTime DateRememberDh { get; set; }
    public bool Closed { get; set; }
    /// <summary>
    /// Refers to another comment row. In the wide class, that row's own fields appear under the
    /// DocDocumentCommentParent prefix.
    /// </summary>
    public int IdDocumentComment { get; set; }
    public string? DocDocumentCommentParentDocumentCommentCode { get; set; }
    public int IdContact { get; set; }
    public string? TerContactContactCode { get; set; }
    public DateTime DateOrder { get; set; }
    public DateTime DateOriginal { get; set; }
    public int IdUserOriginal { get; set; }
    /// <summary>
    /// WithResponse, Relevant and Finalized below are ints, not bools, so any integer is accepted.
    /// No range is enforced here.
    /// </summary>
    public int WithResponse { get; set; }
    public int Relevant { get; set; }
    public int IdReportTechnical { get; set; }
    public string? OrtReportTechnicalReportTechnicalCode { get; set; }
    public string? OrtReportTechnicalNumber { get; set; }
    public int Finalized { get; set; }
    public string? Cmm { get; set; }
    public string? DocumentComment { get; set; } = null;
    public string? Comment { get; set; } = null;
    public string? DocDocumentDocument { get; set; } = null;
    public string? DocDocumentPrefix { get; set; } = null;
    public string? DocDocumentIdentifier { get; set; } = null;
    public string? SegUserUser { get; set; } = null;
    public string? DocTaskTask { get; set; } = null;
    public string? DocDocumentCommentParentDocumentComment { get; set; } = null;
    public string? TerContactContact { get; set; } = null;
    public string? OrtReportTechnicalReportTechnical { get; set; } = null;
}

/// <summary>
/// Wide shape of a comment: all Base properties with the same names and types, plus the other
/// columns of the document, user, task, parent comment, contact and report records under their
/// prefixes. Its document block matches the one in the other two wide classes, and its contact
/// block matches ViewDocDocumentContactDTO, so keeping those blocks in step means editing every
/// class that carries them.
/// </summary>
public class ViewDocDocumentCommentDTO
{
    public int Id { get; set; }
    public string? DocumentCommentCode { get; set; }
    public bool Remember { get; set; }
    public int IdDocument { get; set; }
    public string? DocDocumentDocumentCode { get; set; }
    public int DocDocumentDocumentNumber { get; set; }
    public double DocDocumentSubtotal { get; set; }
    public double DocDocumentDiscount { get; set; }
    public double DocDocumentIva { get; set; }
    public double DocDocumentTotal { get; set; }
    public double DocDocumentCost { get; set; }
    public double DocDocumentCosteffectiveness { get; set; }
    public double DocDocumentTrm { get; set; }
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
    public string? DocDocumentCmm { get; set; }
    public int IdUser { get; set; }
    public string? SegUserUserCode { get; set; }
    /// <summary>
    /// The user's counters and timestamps are nullable, so null means no value was read. The bools
    /// further down, such as SegUserEnabled, read false when unset.
    /// </summary>
    public int? SegUserAttemptsFailed { get; set; }
    public int? SegUserNumberIncome { get; set; }
    public DateTime? SegUserDateLastIncomeDh { get; set; }
    public DateTime? SegUserDateTriedFailedDh { get; set; }
    /// <summary>
    /// With System.Text.Json, [JsonIgnore] skips this property in both directions. It is never
    /// written to JSON output and never filled from incoming JSON, so it holds only what code
    /// assigns directly and stays null otherwise.
    /// </summary>
    [JsonIgnore]
    public string? SegUserPassword { get; set; }
    public string? SegUserName { get; set; }
    public string? SegUserProfession { get; set; }
    public string? SegUserAddress { get; set; }
    public string? SegUserPhone { get; set; }
    /// <summary>
    /// Cost per hour is decimal? and commission is double?. Either may be null, and using the two
    /// together needs an explicit conversion.
    /// </summary>
    public decimal? SegUserCostHour { get; set; }
    public double? SegUserPercentageCommission { get; set; }
    public bool? SegUserAccessAlive { get; set; }
    public bool? SegUserChangePassword { get; set; }
    public DateTime? SegUserDateLastChangePasswordDh { get; set; }
    public bool SegUserApplySurcharge { get; set; }
    public bool SegUserSex { get; set; }
    public int SegUserIdProfile { get; set; }
    public int SegUserIdJobtitle { get; set; }
    public int SegUserIdGroup { get; set; }
    public int SegUserIdZone { get; set; }
    public string? SegUserIdentification { get; set; }
    public int SegUserIdUser { get; set; }
    public bool SegUserEnabled { get; set; }
    public string? SegUserIdDevice { get; set; }
    public string? SegUserCmm { get; set; }
    public int IdTask { get; set; }
    public string? DocTaskTaskCode { get; set; }
    public int DocTaskIdCatalog { get; set; }
    public int DocTaskIdJobtitle { get; set; }
    public DateTime DocTaskDatePlannedDh { get; set; }
    public int DocTaskPercentageAdvance { get; set; }
    public int DocTaskIdDocument { get; set; }
    public string? DocTaskCmm { get; set; }
    public DateTime DateRememberDh { get; set; }
    public bool Closed { get; set; }
    public int IdDocumentComment { get; set; }
    public string? DocDocumentCommentParentDocumentCommentCode { get; set; }
    /// <summary>
    /// Columns prefixed DocDocumentCommentParent hold the fields of the referenced comment and
    /// mirror this row's own fields such as Remember, DateOrder and Finalized. They are separate
    /// properties, so setting one side leaves the other unchanged.
    /// </summary>
    public bool DocDocumentCommentParentRemember { get; set; }
    public int DocDocumentCommentParentIdDocument { get; set; }
    public int DocDocumentCommentParentIdUser { get; set; }
    public int DocDocumentCommentParentIdTask { get; set; }
    public DateTime DocDocumentCommentParentDateRememberDh { get; set; }
    public bool DocDocumentCommentParentClosed { get; set; }
    public int DocDocumentCommentParentIdDocumentComment { get; set; }
    public int DocDocumentCommentParentIdContact { get; set; }
    public DateTime DocDocumentCommentParentDateOrder { get; set; }
    public DateTime DocDocumentCommentParentDateOriginal { get; set; }
    public int DocDocumentCommentParentIdUserOriginal { get; set; }
    public int DocDocumentCommentParentWithResponse { get; set; }
    public int DocDocumentCommentParentRelevant { get; set; }
    public int DocDocumentCommentParentIdReportTechnical { get; set; }
    public int DocDocumentCommentParentFinalized { get; set; }
    public string? DocDocumentCommentParentCmm { get; set; }
    public int IdContact { get; set; }
    public string? TerContactContactCode { get; set; }
    public string? TerContactFax { get; set; }
    public string? TerContactEmail { get; set; }
    public string? TerContactAddress { get; set; }
    public string? TerContactPhoneMobile { get; set; }
    public int TerContactIdThird { get; set; }
    public int TerContactIdUser { get; set; }
    public string? TerContactJobtitle { get; set; }
    public string? TerContactCodeAccess { get; set; }
    public int? TerContactIdJobtitleContact { get; set; }
    public bool TerContactAccessAlive { get; set; }
    public int? TerContactTerJobtitleContactIdUserModifier { get; set; }
    public int? TerContactTerJobtitleContactIdUserCreator { get; set; }
    public string? TerContactCmm { get; set; }
    public DateTime DateOrder { get; set; }
    public DateTime DateOriginal { get; set; }
    public int IdUserOriginal { get; set; }
    public int WithResponse { get; set; }
    public int Relevant { get; set; }
    public int IdReportTechnical { get; set; }
    public string? OrtReportTechnicalReportTechnicalCode { get; set; }
    public string? OrtReportTechnicalNumber { get; set; }
    public string? OrtReportTechnicalJobs { get; set; }
    public string? OrtReportTechnicalRecommendations { get; set; }
    public string? OrtReportTechnicalCommitments { get; set; }
    /// <summary>
    /// OrtReportTechnicalIdExpense is a plain int that reads 0 when unset, while the two ids after
    /// it are int?. Only those two can report an absent link as null.
    /// </summary>
    public int OrtReportTechnicalIdExpense { get; set; }
    public int? OrtReportTechnicalIdChannelAttention { get; set; }
    public int? OrtReportTechnicalIdDocumentExpense { get; set; }
    public string? OrtReportTechnicalCmm { get; set; }
    /// <summary>
    /// The report start and duration are both nullable, so anything computed from them must handle
    /// either one being null.
    /// </summary>
    public DateTime? OrtReportTechnicalFromDh { get; set; }
    public int? OrtReportTechnicalDuration { get; set; }
    public int Finalized { get; set; }
    public string? Cmm { get; set; }
    /// <summary>
    /// Display strings start here. SegUserEmail, DocDocumentCommentParentComment, TerContactPhone,
    /// TerThirdClient and OrtReportTechnicalDiagnosis have no counterpart in the Base comment
    /// class.
    /// </summary>
    public string? DocumentComment { get; set; } = null;
    public string? Comment { get; set; } = null;
    public string? DocDocumentDocument { get; set; } = null;
    public string? DocDocumentPrefix { get; set; } = null;
    public string? DocDocumentIdentifier { get; set; } = null;
    public string? SegUserUser { get; set; } = null;
    public string? SegUserEmail { get; set; } = null;
    public string? DocTaskTask { get; set; } = null;
    public string? DocDocumentCommentParentDocumentComment { get; set; } = null;
    public string? DocDocumentCommentParentComment { get; set; } = null;
    public string? TerContactContact { get; set; } = null;
    public string? TerContactPhone { get; set; } = null;
    public string? TerThirdClient { get; set; } = null;
    public string? OrtReportTechnicalReportTechnical { get; set; } = null;
    public string? OrtReportTechnicalDiagnosis { get; set; } = null;
}

/// <summary>
/// Slim shape of a link between a document and a contact: two integer keys, each with its short
/// code, the row's Cmm, and display strings. As in the other Base classes, any field may be left at
/// its default of 0 or null.
/// </summary>
public class ViewDocDocumentContactBaseDTO
{
    public int Id { get; set; }
    public int IdDocument { get; set; }
    public string? DocDocumentDocumentCode { get; set; }
    public int DocDocumentDocumentNumber { get; set; }
    public int IdContact { get; set; }
    public string? TerContactContactCode { get; set; }
    public string? Cmm { get; set; }
    public string? DocumentContact { get; set; } = null;
    public string? DocDocumentDocument { get; set; } = null;
    public string? DocDocumentPrefix { get; set; } = null;
    public string? DocDocumentIdentifier { get; set; } = null;
    public string? TerContactContact { get; set; } = null;
}

/// <summary>
/// Wide shape of the document–contact link: the Base fields plus the document block, with the same
/// names and types as in the other two wide classes, and the contact block shared with
/// ViewDocDocumentCommentDTO.
/// </summary>
public class ViewDocDocumentContactDTO
{
    public int Id { get; set; }
    public int IdDocument { get; set; }
    public string? DocDocumentDocumentCode { get; set; }
    public int DocDocumentDocumentNumber { get; set; }
    public double DocDocumentSubtotal { get; set; }
    public double DocDocumentDiscount { get; set; }
    public double DocDocumentIva { get; set; }
    public double DocDocumentTotal { get; set; }
    public double DocDocumentCost { get; set; }
    public double DocDocumentCosteffectiveness { get; set; }
    public double DocDocumentTrm { get; set; }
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
    public string? DocDocumentCmm { get; set; }
    public int IdContact { get; set; }
    public string? TerContactContactCode { get; set; }
    public string? TerContactFax { get; set; }
    public string? TerContactEmail { get; set; }
    public string? TerContactAddress { get; set; }
    public string? TerContactPhoneMobile { get; set; }
    public int TerContactIdThird { get; set; }
    public int TerContactIdUser { get; set; }
    public string? TerContactJobtitle { get; set; }
    public string? TerContactCodeAccess { get; set; }
    public int? TerContactIdJobtitleContact { get; set; }
    /// <summary>
    /// A plain bool, so a contact's value is never null, whereas the user's SegUserAccessAlive in
    /// the comment class is bool?.
    /// </summary>
    public bool TerContactAccessAlive { get; set; }
    public int? TerContactTerJobtitleContactIdUserModifier { get; set; }
    public int? TerContactTerJobtitleContactIdUserCreator { get; set; }
    public string? TerContactCmm { get; set; }
    public string? Cmm { get; set; }
    public string? DocumentContact { get; set; } = null;
    public string? DocDocumentDocument { get; set; } = null;
    public string? DocDocumentPrefix { get; set; } = null;
    public string? DocDocumentIdentifier { get; set; } = null;
    public string? TerContactContact { get; set; } = null;
    /// <summary>
    /// TerContactPhone is the only display string here without a Base counterpart. It is a separate
    /// field from TerContactPhoneMobile above.
    /// </summary>
    public string? TerContactPhone { get; set; } = null;
}
