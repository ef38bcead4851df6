/*
 * Links a work (IdWork) to a catalog entry (IdCatalog) and carries quantity and value figures plus
 * the related codes and names under the DisWork and CatCatalog prefixes.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDisWorkCatalogBaseDTO
{

    public int Id { get; set; }

    /// <summary>
    /// Four independent doubles: nothing here computes Total or AverageDay from the others, so the
    /// code filling the object must keep them consistent.
    /// </summary>
    public double Amount { get; set; }

    public double ValueUnitary { get; set; }

    public double Total { get; set; }

    public double AverageDay { get; set; }

    public int IdWork { get; set; }

    public string? DisWorkWorkCode { get; set; }

    public int IdCatalog { get; set; }

    public string? CatCatalogCatalogCode { get; set; }

    /// <summary>
    /// Optional bounds, where null means unset, which is distinct from 0.
    /// </summary>
    public double? ValueMaximum { get; set; }

    public double? ValueMinimum { get; set; }

    public string? Cmm { get; set; }

    #nullable disable
    public string WorkCatalog { get; set; } = null;

    public string DisWorkWork { get; set; } = null;

    public string CatCatalogCatalog { get; set; } = null;

    public string CatCatalogCodeInventory { get; set; } = null;
    #nullable restore

}
