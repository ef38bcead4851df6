/*
 * A flat row tying a fee catalog entry to an element catalog entry under a rate type. Each linked
 * record is cut down to its id, code and display strings.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatFeeCatalogBaseDTO
{
   public int Id { get; set; }

   public string FeeCatalogCode { get; set; }

   public int IdCatalogFee { get; set; }

   public string CatCatalogFeeCatalogCode { get; set; }

   public int IdCatalogElement { get; set; }

   public string CatCatalogElementCatalogCode { get; set; }

   /// <summary>
   /// The rate type's code and display string use the AlqTypeFee prefix, not the Ratetype name used
   /// by this id.
   /// </summary>
   public int IdRatetype { get; set; }

   public string AlqTypeFeeTypeFeeCode { get; set; }

   public string Cmm { get; set; }

   public string FeeCatalog { get; set; } = null;

   public string CatCatalogFeeCatalog { get; set; } = null;

   public string CatCatalogFeeCodeInventory { get; set; } = null;

   public string CatCatalogElementCatalog { get; set; } = null;

   public string CatCatalogElementCodeInventory { get; set; } = null;

   public string AlqTypeFeeTypeFee { get; set; } = null;

   public ViewCatFeeCatalogBaseDTO()
   {
   }
}
