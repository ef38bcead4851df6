/*
 * Holds one entry with IdContract and IdCatalog, each with its prefixed code, name and number or
 * inventory code, plus quantity figures and an optional PriceSale.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntContractCatalogBaseDTO
{
	public int Id { get; set; }
    /// <summary>
    /// Independent nullable doubles: nothing here computes Balance from Included and Consumed.
    /// </summary>
    public double? Included { get; set; }
    public double? Consumed { get; set; }
    public double? Balance { get; set; }
    public decimal? PriceSale { get; set; }
    public string Grades { get; set; }
    public int IdContract { get; set; }
    public string CntContractContractCode { get; set; }
    public string? ContractCatalog { get; set; } = null;
    public string? CntContractContract { get; set; } = null;
    public string CntContractNumber { get; set; }
    public int IdCatalog { get; set; }
    public string CatCatalogCatalogCode { get; set; }
    public string? CatCatalogCatalog { get; set; } = null;
    public string CatCatalogCodeInventory { get; set; }
    public string Cmm { get; set; }
}
