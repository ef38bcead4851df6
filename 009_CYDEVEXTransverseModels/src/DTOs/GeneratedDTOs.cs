/*
 * Holds flat read models made only of public get/set auto-properties, with no constructors and,
 * apart from one member that discards its value, no logic, so data reaches them only through
 * object initializers, setters or code that assigns members by name. Most types come in pairs: in
 * most pairs the Base variant carries a related record's id, code and display text, and the full
 * variant adds more of that record's fields under the same name prefix. Value-type members start
 * at 0, false or default(DateTime), and every string starts null until something assigns it.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Carries one start/end DateTime pair for each weekday plus a holiday pair, sixteen values in
    /// all. The class only stores them, so an unassigned member reads default(DateTime), and a
    /// consumer cannot tell that apart from an explicitly stored value.
    /// </summary>
    public class ViewDocStrategyPriorityDTO
    {
        public int Id { get; set; }
        public string StrategyPriorityCode { get; set; }
        /// <summary>
        /// Each pair is read independently, and nothing here checks that the End value follows its
        /// Ini value. A day that was never assigned keeps default(DateTime) at both ends, so
        /// comparing the two sees them as equal rather than missing.
        /// </summary>
        public DateTime MondayIniHh { get; set; }
        public DateTime MondayEndHh { get; set; }
        public DateTime TuesdayIniHh { get; set; }
        public DateTime TuesdayEndHh { get; set; }
        public DateTime WednesdayIniHh { get; set; }
        public DateTime WednesdayEndHh { get; set; }
        public DateTime ThursdayIniHh { get; set; }
        public DateTime ThursdayEndHh { get; set; }
        public DateTime FridayIniHh { get; set; }
        public DateTime FridayEndHh { get; set; }
        public DateTime SaturdayIniHh { get; set; }
        public DateTime SaturdayEndHh { get; set; }
        public DateTime SundayIniHh { get; set; }
        public DateTime SundayEndHh { get; set; }
        /// <summary>
        /// The holiday pair sits beside the weekday pairs as plain values, and nothing in this
        /// class chooses between the holiday pair and a weekday pair for a given date.
        /// </summary>
        public DateTime HolidayIniHh { get; set; }
        public DateTime HolidayEndHh { get; set; }
        public string Cmm { get; set; }
        /// <summary>
        /// Initialized with null!, so it starts null just like Cmm above. The null-forgiving
        /// operator only suppresses the compiler's nullable warning and assigns no text, so a
        /// reader must not assume a non-null value until it is set.
        /// </summary>
        public string StrategyPriority { get; set; } = null!;

    }
    /// <summary>
    /// Holds a subtype record's own settings plus only the id, code and display text of the type
    /// referenced through IdTypeDocument. ViewDocSubtypeDocumentDTO declares every one of these
    /// members and adds that type's flags.
    /// </summary>
    public class ViewDocSubtypeDocumentBaseDTO
    {
        public int Id { get; set; }
        public string SubtypeDocumentCode { get; set; }
        public int Consecutive { get; set; }
        public int IdTypeDocument { get; set; }
        public string DocTypeDocumentTypeDocumentCode { get; set; }
        public bool SchedulePlanned { get; set; }
        public bool AddApplicant { get; set; }
        public bool SeeCenterCost { get; set; }
        public bool SeeIncoterm { get; set; }
        public bool ValUrgent { get; set; }
        public bool BlockDispatch { get; set; }
        public bool CloseReq { get; set; }
        public bool ExecuteReturn { get; set; }
        /// <summary>
        /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are ints rather than flags, so
        /// they can hold more than two states. The class puts no bound on their range, and an unset
        /// one reads 0.
        /// </summary>
        public int TypePayment { get; set; }
        public int ShowPendingDocument { get; set; }
        public bool AmountAssistant { get; set; }
        public bool ShowValuesExecuted { get; set; }
        public int FilesAttachmentsApp { get; set; }
        public string Cmm { get; set; }
        public string SubtypeDocument { get; set; } = null!;
        /// <summary>
        /// Declared nullable and also initialized with null!, so it starts null. Because the type
        /// already admits null, callers must null-check it before use.
        /// </summary>
        public string? Prefix { get; set; } = null!;
        public string DocTypeDocumentTypeDocument { get; set; } = null!;

    }
    public class ViewDocSubtypeDocumentDTO
    {
        public int Id { get; set; }
        public string SubtypeDocumentCode { get; set; }
        public int Consecutive { get; set; }
        public int IdTypeDocument { get; set; }
        public string DocTypeDocumentTypeDocumentCode { get; set; }
        /// <summary>
        /// These eight members repeat, name for name after the DocTypeDocument prefix, the seven
        /// boolean flags and the Cmm of ViewDocTypeDocumentDTO. Being non-nullable bools, the flags
        /// read false when they were never filled.
        /// </summary>
        public bool DocTypeDocumentIsDispatch { get; set; }
        public bool DocTypeDocumentShowStorage { get; set; }
        public bool DocTypeDocumentShowCenterCost { get; set; }
        public bool DocTypeDocumentShowIncoterm { get; set; }
        public bool DocTypeDocumentCanBeMajor { get; set; }
        public bool DocTypeDocumentCanBeMinor { get; set; }
        public bool DocTypeDocumentIsUrgent { get; set; }
        public string DocTypeDocumentCmm { get; set; }
        public bool SchedulePlanned { get; set; }
        public bool AddApplicant { get; set; }
        /// <summary>
        /// The subtype's own SeeCenterCost and SeeIncoterm sit beside the type's
        /// DocTypeDocumentShowCenterCost and DocTypeDocumentShowIncoterm as separate values. This
        /// class does not combine them, so a consumer decides which one governs.
        /// </summary>
        public bool SeeCenterCost { get; set; }
        public bool SeeIncoterm { get; set; }
        public bool ValUrgent { get; set; }
        public bool BlockDispatch { get; set; }
        public bool CloseReq { get; set; }
        public bool ExecuteReturn { get; set; }
        public int TypePayment { get; set; }
        public int ShowPendingDocument { get; set; }
        public bool AmountAssistant { get; set; }
        public bool ShowValuesExecuted { get; set; }
        public int FilesAttachmentsApp { get; set; }
        public string Cmm { get; set; }
        public string SubtypeDocument { get; set; } = null!;
        public string? Prefix { get; set; } = null!;
        public string DocTypeDocumentTypeDocument { get; set; } = null!;

    }
    /// <summary>
    /// References two subtype documents, one through IdSubtypeDocument and one through
    /// IdSubtypeDocumentOrigin. Each is carried as code, display text and prefix under its own name
    /// prefix, and both ids are nullable, so either link may be absent.
    /// </summary>
    public class ViewDocSubtypeReadingBaseDTO
    {
        public int Id { get; set; }
        public string SubtypeReadingCode { get; set; }
        /// <summary>
        /// When this id is null, the related code and text strings below normally stay null too,
        /// despite their non-nullable declaration, because they start null.
        /// </summary>
        public int? IdSubtypeDocument { get; set; }
        public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public int? IdSubtypeDocumentOrigin { get; set; }
        public string DocSubtypeDocumentOriginSubtypeDocumentCode { get; set; }
        public string Cmm { get; set; }
        public string? SubtypeReading { get; set; }

        public string DocSubtypeDocumentSubtypeDocument { get; set; } = null!;
        public string? DocSubtypeDocumentPrefix { get; set; } = null!;

        public string DocSubtypeDocumentOriginSubtypeDocument { get; set; } = null!;
        public string? DocSubtypeDocumentOriginPrefix { get; set; } = null!;

    }
    /// <summary>
    /// Extends the base reading with every settings field of both referenced subtype documents.
    /// These are duplicated under the DocSubtypeDocument and DocSubtypeDocumentOrigin prefixes, so
    /// the two groups line up member for member.
    /// </summary>
    public class ViewDocSubtypeReadingDTO
    {
        public int Id { get; set; }
        public string SubtypeReadingCode { get; set; }
        public int? IdSubtypeDocument { get; set; }
        public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
        /// <summary>
        /// Unlike IdSubtypeDocument, these flattened fields are non-nullable. With no linked
        /// subtype they read 0 or false, exactly like a linked subtype whose stored values really
        /// are 0 or false, so check the id before trusting them.
        /// </summary>
        public int DocSubtypeDocumentConsecutive { get; set; }
        public int DocSubtypeDocumentIdTypeDocument { get; set; }
        public bool DocSubtypeDocumentSchedulePlanned { get; set; }
        public bool DocSubtypeDocumentAddApplicant { get; set; }
        public bool DocSubtypeDocumentSeeCenterCost { get; set; }
        public bool DocSubtypeDocumentSeeIncoterm { get; set; }
        public bool DocSubtypeDocumentValUrgent { get; set; }
        public bool DocSubtypeDocumentBlockDispatch { get; set; }
        public bool DocSubtypeDocumentCloseReq { get; set; }
        public bool DocSubtypeDocumentExecuteReturn { get; set; }
        public int DocSubtypeDocumentTypePayment { get; set; }
        public int DocSubtypeDocumentShowPendingDocument { get; set; }
        public bool DocSubtypeDocumentAmountAssistant { get; set; }
        public bool DocSubtypeDocumentShowValuesExecuted { get; set; }
        public int DocSubtypeDocumentFilesAttachmentsApp { get; set; }
        public string DocSubtypeDocumentCmm { get; set; }
        public int? IdSubtypeDocumentOrigin { get; set; }
        public string DocSubtypeDocumentOriginSubtypeDocumentCode { get; set; }
        /// <summary>
        /// The origin group follows the same rule: when IdSubtypeDocumentOrigin is null, these
        /// fields still read 0, false or null rather than signalling absence.
        /// </summary>
        public int DocSubtypeDocumentOriginConsecutive { get; set; }
        public int DocSubtypeDocumentOriginIdTypeDocument { get; set; }
        public bool DocSubtypeDocumentOriginSchedulePlanned { get; set; }
        public bool DocSubtypeDocumentOriginAddApplicant { get; set; }
        public bool DocSubtypeDocumentOriginSeeCenterCost { get; set; }
        public bool DocSubtypeDocumentOriginSeeIncoterm { get; set; }
        public bool DocSubtypeDocumentOriginValUrgent { get; set; }
        public bool DocSubtypeDocumentOriginBlockDispatch { get; set; }
        public bool DocSubtypeDocumentOriginCloseReq { get; set; }
        public bool DocSubtypeDocumentOriginExecuteReturn { get; set; }
        public int DocSubtypeDocumentOriginTypePayment { get; set; }
        public int DocSubtypeDocumentOriginShowPendingDocument { get; set; }
        public bool DocSubtypeDocumentOriginAmountAssistant { get; set; }
        public bool DocSubtypeDocumentOriginShowValuesExecuted { get; set; }
        public int DocSubtypeDocumentOriginFilesAttachmentsApp { get; set; }
        public string DocSubtypeDocumentOriginCmm { get; set; }
        public string Cmm { get; set; }
        public string? SubtypeReading { get; set; }

        public string DocSubtypeDocumentSubtypeDocument { get; set; } = null!;
        public string? DocSubtypeDocumentPrefix { get; set; } = null!;

        public string DocSubtypeDocumentOriginSubtypeDocument { get; set; } = null!;
        public string? DocSubtypeDocumentOriginPrefix { get; set; } = null!;

    }
    /// <summary>
    /// Links one item-document record and one user record by id, with their codes and display text.
    /// Durations and hour counts are double, while Value and Cost are decimal.
    /// </summary>
    public class ViewDocSupportItemDocumentBaseDTO
    {
        public int Id { get; set; }
        public string SupportItemDocumentCode { get; set; }
        /// <summary>
        /// C# has no implicit conversion between double and decimal, so arithmetic that mixes
        /// DurationPlanned with Value or Cost needs an explicit cast. For example, 2.5 hours at a
        /// rate of 40m must be written as (decimal)2.5 * 40m, giving 100m.
        /// </summary>
        public double DurationPlanned { get; set; }
        public decimal Value { get; set; }
        public decimal Cost { get; set; }
        public int IdItemDocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; }
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        public string SegUserIdentification { get; set; }
        public double DurationExecuted { get; set; }
        /// <summary>
        /// HoursOrdinals, HoursHolidays and HoursNocturnal are stored independently of
        /// DurationExecuted, and nothing here keeps their sum equal to it.
        /// </summary>
        public double HoursOrdinals { get; set; }
        public double HoursHolidays { get; set; }
        public double HoursNocturnal { get; set; }
        public string Cmm { get; set; }
        public string SupportItemDocument { get; set; } = null!;

        public string DocItemDocumentItemDocument { get; set; } = null!;

        public string SegUserUser { get; set; } = null!;

        public string Period { get; set; } = null!;

    }
    /// <summary>
    /// Adds the item document's planned and executed amounts, unit values, taxes, discounts and
    /// warranty data, plus many fields of the user record, beside the members the base variant
    /// already declares.
    /// </summary>
    public class ViewDocSupportItemDocumentDTO
    {
        public int Id { get; set; }
        public string SupportItemDocumentCode { get; set; }
        public double DurationPlanned { get; set; }
        public decimal Value { get; set; }
        public decimal Cost { get; set; }
        public int IdItemDocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; }
        public double DocItemDocumentHoursOrdinals { get; set; }
        public double DocItemDocumentHoursHolidays { get; set; }
        public double DocItemDocumentHoursNocturnal { get; set; }
        /// <summary>
        /// Quantities and percentages here are double, while unit values, subtotals, totals, IVA
        /// and discounts are decimal. DocItemDocumentCostPlanned and DocItemDocumentCostExecuted
        /// further down are double, so comparing or adding a cost to a value needs an explicit
        /// conversion.
        /// </summary>
        public double DocItemDocumentAmountPlanned { get; set; }
        public double DocItemDocumentAmountExecuted { get; set; }
        public decimal DocItemDocumentValueUnitaryPlanned { get; set; }
        public decimal DocItemDocumentValueUnitaryExecuted { get; set; }
        public decimal DocItemDocumentSubtotalPlanned { get; set; }
        public decimal DocItemDocumentSubtotalExecuted { get; set; }
        public decimal DocItemDocumentTotalPlanned { get; set; }
        public decimal DocItemDocumentTotalExecuted { get; set; }
        public double DocItemDocumentPorciva { get; set; }
        public decimal DocItemDocumentIvaPlanned { get; set; }
        public decimal DocItemDocumentIvaExecuted { get; set; }
        public double DocItemDocumentPorcdto { get; set; }
        public decimal DocItemDocumentDiscPlanned { get; set; }
        public decimal DocItemDocumentDiscExecuted { get; set; }
        public bool DocItemDocumentPayfor { get; set; }
        public bool DocItemDocumentIsUrgent { get; set; }
        /// <summary>
        /// The nullable members here separate an absent value from zero. For example, a null
        /// DocItemDocumentPercentageClient means nothing was supplied, while 0.0 is a stored zero.
        /// </summary>
        public DateTime? DocItemDocumentExpirationWarrantyDd { get; set; }
        public double? DocItemDocumentHoursWarranty { get; set; }
        public double? DocItemDocumentPercentageClient { get; set; }
        public double? DocItemDocumentPercentageDistributor { get; set; }
        public double? DocItemDocumentPercentageMaker { get; set; }
        public bool DocItemDocumentAffectInventory { get; set; }
        public int DocItemDocumentIdDocument { get; set; }
        public int DocItemDocumentIdItemDocument { get; set; }
        /// <summary>
        /// These ids are non-nullable ints, so a missing reference can only appear as 0 and never
        /// as null.
        /// </summary>
        public int DocItemDocumentIdCenterCost { get; set; }
        public int DocItemDocumentIdCatalog { get; set; }
        public int DocItemDocumentIdStorage { get; set; }
        public int DocItemDocumentIdIncoterm { get; set; }
        public int DocItemDocumentIdItemDocumentSuperior { get; set; }
        public double DocItemDocumentCostPlanned { get; set; }
        public double DocItemDocumentCostExecuted { get; set; }
        public int DocItemDocumentIdPricelist { get; set; }
        public double? DocItemDocumentVrbase { get; set; }
        public double? DocItemDocumentVrenlist { get; set; }
        public double? DocItemDocumentPorcdiscount { get; set; }
        public double DocItemDocumentQtyAssistant { get; set; }
        public double? DocItemDocumentPercentageMargin { get; set; }
        public double? DocItemDocumentMarginPlanned { get; set; }
        public string DocItemDocumentCmm { get; set; }
        public int DocItemDocumentIdReportTechnical { get; set; }
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        /// <summary>
        /// Account-state fields from the user are flattened in by name match. SegUserPassword
        /// matches by name too, but it keeps no value.
        /// </summary>
        public int? SegUserAttemptsFailed { get; set; }
        public int? SegUserNumberIncome { get; set; }
        public DateTime? SegUserDateLastIncomeDh { get; set; }
        public DateTime? SegUserDateTriedFailedDh { get; set; }
        /// <summary>
        /// Any value assigned here is discarded and the member always reads as null, so no
        /// instance of this DTO, serialized or not, carries the user's password.
        /// </summary>
        public string? SegUserPassword { get => null; set { } }
        public string SegUserName { get; set; }
        public string SegUserProfession { get; set; }
        public string SegUserAddress { get; set; }
        public string SegUserPhone { get; set; }
        /// <summary>
        /// These two are nullable like the account-state fields above. SegUserApplySurcharge,
        /// SegUserSex and the SegUser ids below are not nullable, so they read false or 0 when no
        /// user value was assigned.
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
        public double DurationExecuted { get; set; }
        public double HoursOrdinals { get; set; }
        public double HoursHolidays { get; set; }
        public double HoursNocturnal { get; set; }
        public string Cmm { get; set; }
        /// <summary>
        /// As in the base variant, these strings start null through null!. The nullable ones,
        /// DocItemDocumentDetail and SegUserEmail, start with the same null.
        /// </summary>
        public string SupportItemDocument { get; set; } = null!;

        public string DocItemDocumentItemDocument { get; set; } = null!;

        public string? DocItemDocumentDetail { get; set; } = null!;

        public string SegUserUser { get; set; } = null!;

        public string? SegUserEmail { get; set; } = null!;

        public string Period { get; set; } = null!;

    }
    /// <summary>
    /// Ties a task to one catalog entry, one job title and one document by id, each with its code
    /// and display text. DocDocumentDocumentNumber is an int kept separate from the string
    /// DocDocumentDocumentCode.
    /// </summary>
    public class ViewDocTaskBaseDTO
    {
        public int Id { get; set; }
        public string TaskCode { get; set; }
        public int IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        public int IdJobtitle { get; set; }
        public string SegJobtitleJobtitleCode { get; set; }
        public DateTime DatePlannedDh { get; set; }
        /// <summary>
        /// A plain int with no bounds checked here, so a value below 0 or above 100 is stored
        /// exactly as given.
        /// </summary>
        public int PercentageAdvance { get; set; }
        public int IdDocument { get; set; }
        public string DocDocumentDocumentCode { get; set; }
        public int DocDocumentDocumentNumber { get; set; }
        public string Cmm { get; set; }
        public string Task { get; set; } = null!;

        public string CatCatalogCatalog { get; set; } = null!;
        public string? CatCatalogCodeInventory { get; set; } = null!;

        public string SegJobtitleJobtitle { get; set; } = null!;

        public string DocDocumentDocument { get; set; } = null!;
        public string? DocDocumentPrefix { get; set; } = null!;
        public string? DocDocumentIdentifier { get; set; } = null!;

    }
    /// <summary>
    /// Keeps every base task member and adds the catalog entry's prices and ids, the job title's
    /// flags and hourly value, and the document's amounts, dates and ids.
    /// </summary>
    public class ViewDocTaskDTO
    {
        public int Id { get; set; }
        public string TaskCode { get; set; }
        public int IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        /// <summary>
        /// Nullable decimal, so a catalog entry without a sale price reads null here rather than 0.
        /// </summary>
        public decimal? CatCatalogPriceSale { get; set; }
        public int? CatCatalogTimeLead { get; set; }
        public bool CatCatalogIsNational { get; set; }
        public int CatCatalogIdFamily { get; set; }
        public int CatCatalogIdSubtypeCatalog { get; set; }
        public int CatCatalogIdUnit { get; set; }
        public int CatCatalogIdTax { get; set; }
        public bool CatCatalogBlockPayfor { get; set; }
        public string CatCatalogCmm { get; set; }
        public int IdJobtitle { get; set; }
        public string SegJobtitleJobtitleCode { get; set; }
        /// <summary>
        /// Three of the job-title flags are bool? and can be null. SegJobtitleIsAdministrative is a
        /// plain bool that reads false when unset, so only the first three can separate unknown
        /// from false.
        /// </summary>
        public bool? SegJobtitleIsTechnical { get; set; }
        public bool? SegJobtitleIsCommercial { get; set; }
        public bool? SegJobtitleIsCoordinator { get; set; }
        public decimal? SegJobtitleValueHour { get; set; }
        public bool SegJobtitleIsAdministrative { get; set; }
        public string SegJobtitleCmm { get; set; }
        public DateTime DatePlannedDh { get; set; }
        public int PercentageAdvance { get; set; }
        public int IdDocument { get; set; }
        public string DocDocumentDocumentCode { get; set; }
        public int DocDocumentDocumentNumber { get; set; }
        /// <summary>
        /// Document amounts here are double, unlike the decimal? catalog price above. Adding
        /// CatCatalogPriceSale to DocDocumentTotal, for instance, needs a cast on one side and the
        /// null price handled first.
        /// </summary>
        public double DocDocumentSubtotal { get; set; }
        public double DocDocumentDiscount { get; set; }
        public double DocDocumentIva { get; set; }
        public double DocDocumentTotal { get; set; }
        public double DocDocumentCost { get; set; }
        public double DocDocumentCosteffectiveness { get; set; }
        public double DocDocumentTrm { get; set; }
        /// <summary>
        /// All four document dates are non-nullable, so an absent date shows up as
        /// default(DateTime).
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
        public string DocDocumentCmm { get; set; }
        public string Cmm { get; set; }
        public string Task { get; set; } = null!;

        public string CatCatalogCatalog { get; set; } = null!;
        public string? CatCatalogCodeInventory { get; set; } = null!;
        public string? CatCatalogDescription { get; set; } = null!;

        public string SegJobtitleJobtitle { get; set; } = null!;

        public string DocDocumentDocument { get; set; } = null!;
        public string? DocDocumentPrefix { get; set; } = null!;
        public string? DocDocumentIdentifier { get; set; } = null!;

    }
    /// <summary>
    /// Declares the same members, name for name, as ViewDocTypeDocumentDTO, yet the two are
    /// distinct classes with no conversion between them. Moving data from one to the other means
    /// copying each property.
    /// </summary>
    public class ViewDocTypeDocumentBaseDTO
    {
        public int Id { get; set; }
        public string TypeDocumentCode { get; set; }
        public bool IsDispatch { get; set; }
        public bool ShowStorage { get; set; }
        public bool ShowCenterCost { get; set; }
        public bool ShowIncoterm { get; set; }
        public bool CanBeMajor { get; set; }
        public bool CanBeMinor { get; set; }
        public bool IsUrgent { get; set; }
        public string Cmm { get; set; }
        public string TypeDocument { get; set; } = null!;

    }
    public class ViewDocTypeDocumentDTO
    {
        public int Id { get; set; }
        public string TypeDocumentCode { get; set; }
        public bool IsDispatch { get; set; }
        public bool ShowStorage { get; set; }
        public bool ShowCenterCost { get; set; }
        public bool ShowIncoterm { get; set; }
        public bool CanBeMajor { get; set; }
        public bool CanBeMinor { get; set; }
        public bool IsUrgent { get; set; }
        public string Cmm { get; set; }
        public string TypeDocument { get; set; } = null!;

    }
    /// <summary>
    /// Declares exactly the members of ViewDocTypePendingDTO, and likewise converts to it only by
    /// copying each property.
    /// </summary>
    public class ViewDocTypePendingBaseDTO
    {
        public int Id { get; set; }
        public string TypePendingCode { get; set; }
        public string Cmm { get; set; }
        public string TypePending { get; set; } = null!;

    }
    public class ViewDocTypePendingDTO
    {
        public int Id { get; set; }
        public string TypePendingCode { get; set; }
        public string Cmm { get; set; }
        public string TypePending { get; set; } = null!;

    }
    /// <summary>
    /// Refers to one catalog equipment record and four failure records: failure, cause, effect and
    /// solution, each through its own id and prefix. Every failure code member ends in FailureCode,
    /// whichever of the four it belongs to.
    /// </summary>
    public class ViewEquAnalysisFailureBaseDTO
    {
        public int Id { get; set; }
        public string AnalysisFailureCode { get; set; }
        public int IdCatalogEquipment { get; set; }
        public string CatCatalogEquipmentCatalogCode { get; set; }
        public int IdFailure { get; set; }
        public string EquFailureFailureCode { get; set; }
        public int IdFailureCause { get; set; }
        public string EquFailureCauseFailureCode { get; set; }
        public int IdFailureEffect { get; set; }
        public string EquFailureEffectFailureCode { get; set; }
        public int IdFailureSolution { get; set; }
        public string EquFailureSolutionFailureCode { get; set; }
        public string Cmm { get; set; }
        public string AnalysisFailure { get; set; } = null!;

        public string CatCatalogEquipmentCatalogEquipment { get; set; } = null!;
        public string? CatCatalogEquipmentCodeInventory { get; set; } = null!;

        public string EquFailureFailure { get; set; } = null!;

        public string EquFailureCauseFailure { get; set; } = null!;

        public string EquFailureEffectFailure { get; set; } = null!;

        public string EquFailureSolutionFailure { get; set; } = null!;

    }
    /// <summary>
    /// Adds the same extra set for each of the four failure references: type id, failure id, Cmm,
    /// display text and procedure. This keeps the four groups aligned member for member, next to
    /// the catalog equipment's warranty, pricing and id fields.
    /// </summary>
    public class ViewEquAnalysisFailureDTO
    {
        public int Id { get; set; }
        public string AnalysisFailureCode { get; set; }
        public int IdCatalogEquipment { get; set; }
        public int? CatCatalogEquipmentWarrantyMonths { get; set; }
        public int? CatCatalogEquipmentWarrantyHours { get; set; }
        public bool CatCatalogEquipmentDriveHorometer { get; set; }
        public int CatCatalogEquipmentIdBrand { get; set; }
        /// <summary>
        /// CatCatalogEquipmentCmm and CatCatalogEquipmentCmm1 are separate properties holding
        /// independent values, so assigning one leaves the other unchanged.
        /// </summary>
        public string CatCatalogEquipmentCmm { get; set; }
        public string CatCatalogEquipmentCatalogCode { get; set; }
        public decimal? CatCatalogEquipmentPriceSale { get; set; }
        public int? CatCatalogEquipmentTimeLead { get; set; }
        public bool CatCatalogEquipmentIsNational { get; set; }
        public int CatCatalogEquipmentIdFamily { get; set; }
        public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }
        public int CatCatalogEquipmentIdUnit { get; set; }
        public int CatCatalogEquipmentIdTax { get; set; }
        public bool CatCatalogEquipmentBlockPayfor { get; set; }
        public string CatCatalogEquipmentCmm1 { get; set; }
        public int IdFailure { get; set; }
        public string EquFailureFailureCode { get; set; }
        public int EquFailureIdTypeFailure { get; set; }
        public int EquFailureIdFailure { get; set; }
        public string EquFailureCmm { get; set; }
        public int IdFailureCause { get; set; }
        public string EquFailureCauseFailureCode { get; set; }
        public int EquFailureCauseIdTypeFailure { get; set; }
        public int EquFailureCauseIdFailure { get; set; }
        public string EquFailureCauseCmm { get; set; }
        public int IdFailureEffect { get; set; }
        public string EquFailureEffectFailureCode { get; set; }
        public int EquFailureEffectIdTypeFailure { get; set; }
        public int EquFailureEffectIdFailure { get; set; }
        public string EquFailureEffectCmm { get; set; }
        public int IdFailureSolution { get; set; }
        public string EquFailureSolutionFailureCode { get; set; }
        public int EquFailureSolutionIdTypeFailure { get; set; }
        public int EquFailureSolutionIdFailure { get; set; }
        public string EquFailureSolutionCmm { get; set; }
        public string Cmm { get; set; }
        public string AnalysisFailure { get; set; } = null!;

        public string CatCatalogEquipmentCatalogEquipment { get; set; } = null!;
        public string? CatCatalogEquipmentCodeInventory { get; set; } = null!;
        public string? CatCatalogEquipmentDescription { get; set; } = null!;

        public string EquFailureFailure { get; set; } = null!;

        /// <summary>
        /// Each Procedure member is string? while the matching display text is not, yet both start
        /// null through null!.
        /// </summary>
        public string? EquFailureProcedure { get; set; } = null!;

        public string EquFailureCauseFailure { get; set; } = null!;

        public string? EquFailureCauseProcedure { get; set; } = null!;

        public string EquFailureEffectFailure { get; set; } = null!;

        public string? EquFailureEffectProcedure { get; set; } = null!;

        public string EquFailureSolutionFailure { get; set; } = null!;

        public string? EquFailureSolutionProcedure { get; set; } = null!;

    }
    /// <summary>
    /// Links one TerThird record and one catalog maintenance-routine record by id, with their code
    /// and text. It also carries a start date, an end date and an Alive flag as separate values.
    /// </summary>
    public class ViewEquBellBaseDTO
    {
        public int Id { get; set; }
        public string BellCode { get; set; }
        public DateTime DateStartDd { get; set; }
        /// <summary>
        /// Nothing here keeps EndDateDd after DateStartDd or ties Alive to either date; each is set
        /// on its own.
        /// </summary>
        public DateTime EndDateDd { get; set; }
        public bool Alive { get; set; }
        public int IdThird { get; set; }
        public string TerThirdThirdCode { get; set; }
        public int IdCatalogMaintenanceroutine { get; set; }
        public string CatCatalogMaintenanceroutineCatalogCode { get; set; }
        public string Cmm { get; set; }
        public string? Bell { get; set; }
        public string DetailBell { get; set; } = null!;

        public string TerThirdThird { get; set; } = null!;
        /// <summary>
        /// Starts null through null! like the other display strings, so a consumer must not assume
        /// it holds text until it is set.
        /// </summary>
        public string TerThirdThirdNit { get; set; } = null!;

        public string CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = null!;
        public string? CatCatalogMaintenanceroutineCodeInventory { get; set; } = null!;

    }
}
