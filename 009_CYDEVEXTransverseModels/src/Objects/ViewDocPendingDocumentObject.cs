/*
 * Carries one pending-document record as a plain property bag with no constructor, methods or
 * validation. It holds its own audit and identity columns, then groups of columns from related
 * records. Each group is introduced by an Id property and prefixed with the related record's name:
 * DocDocument, CatCatalog, DocTypeDocument, OrtReportTechnical and DocTypePending. Nothing ties an
 * Id to its prefixed columns at run time, so keeping them consistent is up to whatever fills the
 * object.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocPendingDocumentObject
{
    public int Id { get; set; }
    /// <summary>
    /// Non-nullable strings here are initialised with null!, which only silences the compiler's
    /// nullable warning. The value is still null until a caller assigns it, so a
    /// default-constructed instance can hand back null from these properties.
    /// </summary>
    public string Uid { get; set; } = null!;
    public string Eid { get; set; } = null!;
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    /// <summary>
    /// DateTime members are value types and default to DateTime.MinValue rather than null when
    /// never set, so an unset date cannot be told apart from that minimum date.
    /// </summary>
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string PendingDocument { get; set; } = null!;
    public string PendingDocumentCode { get; set; } = null!;
    /// <summary>
    /// Nullable, unlike the document totals below, so a missing amount stays null instead of
    /// becoming 0.
    /// </summary>
    public double? Amount { get; set; }
    /// <summary>
    /// IdDocument keys the DocDocument-prefixed group that follows. DocDocumentIdDocument further
    /// down is a separate column of that group, not a copy of this one.
    /// </summary>
    public int IdDocument { get; set; }
    public string? DocDocumentDocument { get; set; } = null!;
    public string? DocDocumentPrefix { get; set; } = null!;
    public string DocDocumentDocumentCode { get; set; } = null!;
    public int DocDocumentDocumentNumber { get; set; }
    public string? DocDocumentIdentifier { get; set; } = null!;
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
    /// <summary>
    /// The Planned figures parallel Subtotal, Discount, Iva, Total and Cost above; both sets are
    /// independent doubles and nothing here keeps them in step.
    /// </summary>
    public double DocDocumentSubtotalPlanned { get; set; }
    public double DocDocumentDiscountPlanned { get; set; }
    public double DocDocumentIvaPlanned { get; set; }
    public double DocDocumentTotalPlanned { get; set; }
    public double DocDocumentCostPlanned { get; set; }
    public int DocDocumentIdUserAssigned { get; set; }
    public int DocDocumentIdUserInUse { get; set; }
    public string DocDocumentCmm { get; set; } = null!;
    public int IdCatalog { get; set; }
    public string? CatCatalogCatalog { get; set; } = null!;
    public string CatCatalogCatalogCode { get; set; } = null!;
    public string? CatCatalogCodeInventory { get; set; } = null!;
    public string? CatCatalogDescription { get; set; } = null!;
    /// <summary>
    /// Declared decimal? while the document amounts are double. C# has no implicit conversion
    /// between the two, so arithmetic mixing this price with the DocDocument values needs an
    /// explicit cast.
    /// </summary>
    public decimal? CatCatalogPriceSale { get; set; }
    public int? CatCatalogTimeLead { get; set; }
    public bool CatCatalogIsNational { get; set; }
    public int CatCatalogIdFamily { get; set; }
    public int CatCatalogIdSubtypeCatalog { get; set; }
    public int CatCatalogIdUnit { get; set; }
    public int CatCatalogIdTax { get; set; }
    public bool CatCatalogBlockPayfor { get; set; }
    public string CatCatalogCmm { get; set; } = null!;
    public int IdTypeDocument { get; set; }
    public string? DocTypeDocumentTypeDocument { get; set; } = null!;
    public string DocTypeDocumentTypeDocumentCode { get; set; } = null!;
    public bool DocTypeDocumentIsDispatch { get; set; }
    public bool DocTypeDocumentShowStorage { get; set; }
    public bool DocTypeDocumentShowCenterCost { get; set; }
    public bool DocTypeDocumentShowIncoterm { get; set; }
    public bool DocTypeDocumentCanBeMajor { get; set; }
    public bool DocTypeDocumentCanBeMinor { get; set; }
    public bool DocTypeDocumentIsUrgent { get; set; }
    public string DocTypeDocumentCmm { get; set; } = null!;
    public bool Forget { get; set; }
    public int IdReportTechnical { get; set; }
    public string? OrtReportTechnicalReportTechnical { get; set; } = null!;
    public string OrtReportTechnicalReportTechnicalCode { get; set; } = null!;
    public string? OrtReportTechnicalDiagnosis { get; set; } = null!;
    public string OrtReportTechnicalNumber { get; set; } = null!;
    public string OrtReportTechnicalJobs { get; set; } = null!;
    public string OrtReportTechnicalRecommendations { get; set; } = null!;
    public string OrtReportTechnicalCommitments { get; set; } = null!;
    public int OrtReportTechnicalIdExpense { get; set; }
    /// <summary>
    /// The report group mixes nullable and non-nullable ids: OrtReportTechnicalIdExpense reads 0
    /// when unset, while IdChannelAttention and IdDocumentExpense can be null.
    /// </summary>
    public int? OrtReportTechnicalIdChannelAttention { get; set; }
    public int? OrtReportTechnicalIdDocumentExpense { get; set; }
    public string OrtReportTechnicalCmm { get; set; } = null!;
    public DateTime? OrtReportTechnicalFromDh { get; set; }
    public int? OrtReportTechnicalDuration { get; set; }
    public int IdTypePending { get; set; }
    public string? DocTypePendingTypePending { get; set; } = null!;
    public string DocTypePendingTypePendingCode { get; set; } = null!;
    public string DocTypePendingCmm { get; set; } = null!;
    public string? Multicompany { get; set; } = null!;
    public string Cmm { get; set; } = null!;
}
