/*
 * Holds one pending-document record together with flattened copies of five related records. Each
 * related record starts with its Id key (IdDocument, IdCatalog, IdTypeDocument, IdReportTechnical,
 * IdTypePending) and is followed by properties that share that record's prefix. The class has only
 * auto-properties, so it does no lookups, validation or consistency checks. Nothing ties a
 * prefixed value to its Id key, so whoever sets IdDocument must also fill the DocDocument fields.
 * Unset value-type properties keep their defaults (0, false, DateTime.MinValue), which look the
 * same as real zeros; only the Nullable properties can show that a value is absent.
 */
namespace CYDEVEX.Transverse.Models.DTOs;
public class ViewDocPendingDocumentDTO
{
    public int Id { get; set; }
    public string PendingDocumentCode { get; set; }
    /// <summary>
    /// The explicit null initializer is the same as the default for a string and gives no non-null
    /// fallback, so readers of this property must handle null.
    /// </summary>
    public string PendingDocument { get; set; } = null;
    /// <summary>
    /// Amount is a Nullable double, so HasValue is false when it was never set. The non-nullable
    /// DocDocument amounts below read 0 in that case instead.
    /// </summary>
    public Nullable<double> Amount { get; set; }
    public int IdDocument { get; set; }
    public string DocDocumentDocumentCode { get; set; }
    public string DocDocumentDocument { get; set; } = null;
    public int DocDocumentDocumentNumber { get; set; }
    public string DocDocumentPrefix { get; set; } = null;
    public double DocDocumentSubtotal { get; set; }
    public double DocDocumentDiscount { get; set; }
    public double DocDocumentIva { get; set; }
    public double DocDocumentTotal { get; set; }
    public double DocDocumentCost { get; set; }
    public double DocDocumentCosteffectiveness { get; set; }
    public double DocDocumentTrm { get; set; }
    /// <summary>
    /// These four document dates are non-nullable, so a missing date shows up as DateTime.MinValue
    /// rather than null.
    /// </summary>
    public DateTime DocDocumentDateDh { get; set; }
    public DateTime DocDocumentDateSuggestedDh { get; set; }
    public DateTime DocDocumentDateClosingDd { get; set; }
    public DateTime DocDocumentDateLimitDh { get; set; }
    public int DocDocumentIdSubtypeDocument { get; set; }
    public int DocDocumentIdThirdClient { get; set; }
    /// <summary>
    /// This is a separate field from IdDocument above, and the class does not require the two to be
    /// equal.
    /// </summary>
    public int DocDocumentIdDocument { get; set; }
    public int DocDocumentIdThirdSupplier { get; set; }
    public int DocDocumentIdPriorityDocument { get; set; }
    public int DocDocumentIdCurrency { get; set; }
    public int DocDocumentIdStateTypeDocument { get; set; }
    public int DocDocumentIdReasonstate { get; set; }
    public string DocDocumentIdentifier { get; set; } = null;
    public double DocDocumentSubtotalPlanned { get; set; }
    public double DocDocumentDiscountPlanned { get; set; }
    public double DocDocumentIvaPlanned { get; set; }
    public double DocDocumentTotalPlanned { get; set; }
    public double DocDocumentCostPlanned { get; set; }
    public int DocDocumentIdUserAssigned { get; set; }
    public int DocDocumentIdUserInUse { get; set; }
    public string DocDocumentCmm { get; set; }
    public int IdCatalog { get; set; }
    public string CatCatalogCatalogCode { get; set; }
    public string CatCatalogCatalog { get; set; } = null;
    public string CatCatalogCodeInventory { get; set; } = null;
    public string CatCatalogDescription { get; set; } = null;
    /// <summary>
    /// CatCatalogPriceSale is a decimal, while the document amounts are doubles, so any arithmetic
    /// that combines them needs an explicit conversion.
    /// </summary>
    public Nullable<decimal> CatCatalogPriceSale { get; set; }
    public Nullable<int> CatCatalogTimeLead { get; set; }
    public bool CatCatalogIsNational { get; set; }
    public int CatCatalogIdFamily { get; set; }
    public int CatCatalogIdSubtypeCatalog { get; set; }
    public int CatCatalogIdUnit { get; set; }
    public int CatCatalogIdTax { get; set; }
    public bool CatCatalogBlockPayfor { get; set; }
    public string CatCatalogCmm { get; set; }
    public int IdTypeDocument { get; set; }
    public string DocTypeDocumentTypeDocumentCode { get; set; }
    public string DocTypeDocumentTypeDocument { get; set; } = null;
    public bool DocTypeDocumentIsDispatch { get; set; }
    public bool DocTypeDocumentShowStorage { get; set; }
    public bool DocTypeDocumentShowCenterCost { get; set; }
    public bool DocTypeDocumentShowIncoterm { get; set; }
    public bool DocTypeDocumentCanBeMajor { get; set; }
    public bool DocTypeDocumentCanBeMinor { get; set; }
    public bool DocTypeDocumentIsUrgent { get; set; }
    public string DocTypeDocumentCmm { get; set; }
    public bool Forget { get; set; }
    public int IdReportTechnical { get; set; }
    public string OrtReportTechnicalReportTechnicalCode { get; set; }
    public string OrtReportTechnicalReportTechnical { get; set; } = null;
    public string OrtReportTechnicalDiagnosis { get; set; } = null;
    /// <summary>
    /// The report number is a string here, unlike DocDocumentDocumentNumber, which is an int.
    /// </summary>
    public string OrtReportTechnicalNumber { get; set; }
    public string OrtReportTechnicalJobs { get; set; }
    public string OrtReportTechnicalRecommendations { get; set; }
    public string OrtReportTechnicalCommitments { get; set; }
    public int OrtReportTechnicalIdExpense { get; set; }
    public Nullable<int> OrtReportTechnicalIdChannelAttention { get; set; }
    public Nullable<int> OrtReportTechnicalIdDocumentExpense { get; set; }
    public string OrtReportTechnicalCmm { get; set; }
    /// <summary>
    /// Unlike the document dates above, this date and the duration after it are nullable, so null
    /// is a valid unset state.
    /// </summary>
    public Nullable<DateTime> OrtReportTechnicalFromDh { get; set; }
    public Nullable<int> OrtReportTechnicalDuration { get; set; }
    public int IdTypePending { get; set; }
    public string DocTypePendingTypePendingCode { get; set; }
    public string DocTypePendingTypePending { get; set; } = null;
    public string DocTypePendingCmm { get; set; }
    public string Cmm { get; set; }
}
