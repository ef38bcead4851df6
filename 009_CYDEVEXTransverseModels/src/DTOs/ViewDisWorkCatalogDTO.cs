/*
 * Wider form of ViewDisWorkCatalogBaseDTO, declared separately. It adds the work's dates, branch
 * id and comment under DisWork, and the catalog's price, lead time, flags, foreign ids and
 * description under CatCatalog.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDisWorkCatalogDTO
{

    public int Id { get; set; }

    public double Amount { get; set; }

    public double ValueUnitary { get; set; }

    public double Total { get; set; }

    public double AverageDay { get; set; }

    public int IdWork { get; set; }

    public string? DisWorkWorkCode { get; set; }

    public DateTime DisWorkDateInitialDd { get; set; }

    /// <summary>
    /// Nullable, so a work with no end date reads null here rather than DateTime.MinValue.
    /// </summary>
    public DateTime? DisWorkDateFinalDd { get; set; }

    public int DisWorkIdBranch { get; set; }

    public string? DisWorkCmm { get; set; }

    public int IdCatalog { get; set; }

    public string? CatCatalogCatalogCode { get; set; }

    /// <summary>
    /// This is decimal? while the work-catalog figures are double, so any arithmetic that combines
    /// them needs an explicit conversion.
    /// </summary>
    public decimal? CatCatalogPriceSale { get; set; }

    /// <summary>
    /// Nullable int, so a missing lead time reads null, which is distinct from 0.
    /// </summary>
    public int? CatCatalogTimeLead { get; set; }

    public bool CatCatalogIsNational { get; set; }

    public int CatCatalogIdFamily { get; set; }

    public int CatCatalogIdSubtypeCatalog { get; set; }

    public int CatCatalogIdUnit { get; set; }

    public int CatCatalogIdTax { get; set; }

    public bool CatCatalogBlockPayfor { get; set; }

    public string? CatCatalogCmm { get; set; }

    public double? ValueMaximum { get; set; }

    public double? ValueMinimum { get; set; }

    public string? Cmm { get; set; }
    
    #nullable disable
    public string WorkCatalog { get; set; } = null;

    public string DisWorkWork { get; set; } = null;

    public string CatCatalogCatalog { get; set; } = null;

    public string CatCatalogCodeInventory { get; set; } = null;

    public string CatCatalogDescription { get; set; } = null;
    #nullable restore

}
