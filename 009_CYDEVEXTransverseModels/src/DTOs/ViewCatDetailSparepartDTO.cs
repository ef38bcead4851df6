/*
 * A spare-part detail row like ViewCatDetailSparepartBaseDTO, with both the first and the Son
 * catalog entries expanded into matching groups of columns. Each group repeats the same fields in
 * the same order: spare-part ones such as warranty, brand and weight, then general catalog ones
 * such as price, lead time, family, unit and tax. Because the groups match, the two sides can be
 * compared or mapped one property at a time.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatDetailSparepartDTO
{
   public int Id { get; set; }

   public string DetailSparepartCode { get; set; }

   public double Amount { get; set; }

   public int IdCatalogSparepart { get; set; }

   /// <summary>
   /// WarrantyDays and WarrantyHours are both nullable, so either, both or neither may be null.
   /// This class does not say which one takes precedence when both are set.
   /// </summary>
   public int? CatCatalogSparepartWarrantyDays { get; set; }

   public int? CatCatalogSparepartWarrantyHours { get; set; }

   public bool CatCatalogSparepartCurrent { get; set; }

   public int CatCatalogSparepartIdBrand { get; set; }

   public double? CatCatalogSparepartWeight { get; set; }

   public string CatCatalogSparepartCmm { get; set; }

   public string CatCatalogSparepartCatalogCode { get; set; }

   public decimal? CatCatalogSparepartPriceSale { get; set; }

   public int? CatCatalogSparepartTimeLead { get; set; }

   public bool CatCatalogSparepartIsNational { get; set; }

   public int CatCatalogSparepartIdFamily { get; set; }

   public int CatCatalogSparepartIdSubtypeCatalog { get; set; }

   public int CatCatalogSparepartIdUnit { get; set; }

   public int CatCatalogSparepartIdTax { get; set; }

   public bool CatCatalogSparepartBlockPayfor { get; set; }

   /// <summary>
   /// CatCatalogSparepartCmm1 is a separate property from CatCatalogSparepartCmm above, and each
   /// has to be mapped from its own source column.
   /// </summary>
   public string CatCatalogSparepartCmm1 { get; set; }

   public int IdCatalogSparepartSon { get; set; }

   public int? CatCatalogSparepartSonWarrantyDays { get; set; }

   public int? CatCatalogSparepartSonWarrantyHours { get; set; }

   public bool CatCatalogSparepartSonCurrent { get; set; }

   public int CatCatalogSparepartSonIdBrand { get; set; }

   public double? CatCatalogSparepartSonWeight { get; set; }

   public string CatCatalogSparepartSonCmm { get; set; }

   public string CatCatalogSparepartSonCatalogCode { get; set; }

   public decimal? CatCatalogSparepartSonPriceSale { get; set; }

   public int? CatCatalogSparepartSonTimeLead { get; set; }

   public bool CatCatalogSparepartSonIsNational { get; set; }

   public int CatCatalogSparepartSonIdFamily { get; set; }

   public int CatCatalogSparepartSonIdSubtypeCatalog { get; set; }

   public int CatCatalogSparepartSonIdUnit { get; set; }

   public int CatCatalogSparepartSonIdTax { get; set; }

   public bool CatCatalogSparepartSonBlockPayfor { get; set; }

   /// <summary>
   /// The Son side has the same split: CatCatalogSparepartSonCmm and CatCatalogSparepartSonCmm1 are
   /// distinct properties.
   /// </summary>
   public string CatCatalogSparepartSonCmm1 { get; set; }

   public string Cmm { get; set; }

   public string DetailSparepart { get; set; } = null;

   public string CatCatalogSparepartCatalogSparepart { get; set; } = null;

   public string CatCatalogSparepartCodeInventory { get; set; } = null;

   public string CatCatalogSparepartDescription { get; set; } = null;

   public string CatCatalogSparepartSonCatalogSparepart { get; set; } = null;

   public string CatCatalogSparepartSonCodeInventory { get; set; } = null;

   public string CatCatalogSparepartSonDescription { get; set; } = null;

   public ViewCatDetailSparepartDTO()
   {
   }
}
