/*
 * A flat row linking a spare-part catalog entry to a second one marked with the Son suffix, with
 * an amount. Each side carries only its id, code and display strings.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatDetailSparepartBaseDTO
{
   public int Id { get; set; }

   public string DetailSparepartCode { get; set; }

   public double Amount { get; set; }

   public int IdCatalogSparepart { get; set; }

   public string CatCatalogSparepartCatalogCode { get; set; }

   public int IdCatalogSparepartSon { get; set; }

   public string CatCatalogSparepartSonCatalogCode { get; set; }

   public string Cmm { get; set; }

   public string DetailSparepart { get; set; } = null;

   public string CatCatalogSparepartCatalogSparepart { get; set; } = null;

   public string CatCatalogSparepartCodeInventory { get; set; } = null;

   public string CatCatalogSparepartSonCatalogSparepart { get; set; } = null;

   public string CatCatalogSparepartSonCodeInventory { get; set; } = null;

   public ViewCatDetailSparepartBaseDTO()
   {
   }
}
