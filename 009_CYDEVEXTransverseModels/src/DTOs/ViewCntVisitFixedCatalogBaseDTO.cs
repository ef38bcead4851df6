/*
 * Holds one catalog line of a fixed visit: its Amount and Price as non-nullable doubles, plus the
 * names and codes of the linked visit and catalog entry. Unset numbers read 0, and arithmetic on
 * them is subject to binary floating-point rounding.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntVisitFixedCatalogBaseDTO
{
    public int Id { get; set; }
    public string? VisitFixedCatalog { get; set; } = null;
    public double Amount { get; set; }
    public double Price { get; set; }
    public int IdVisitFixed { get; set; }
    public string? CntVisitFixedVisitFixed { get; set; } = null;
    public string CntVisitFixedVisitFixedCode { get; set; } = null!;
    public int IdCatalog { get; set; }
    public string? CatCatalogCatalog { get; set; } = null;
    public string CatCatalogCatalogCode { get; set; } = null!;
    public string? CatCatalogCodeInventory { get; set; } = null;
    public string? Cmm { get; set; } = null;
}
