/*
 * Holds one flat row of stock figures, location and cost for a catalog entry kept in a storage.
 * Each linked record is cut down to its id, code and display strings. The class has no logic;
 * callers fill and read it through public setters.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatCatalogStorageBaseDTO
{
   public int Id { get; set; }

   public double Available { get; set; }

   public double Existence { get; set; }

   public double Reserved { get; set; }

   public double ExistenceMinimum { get; set; }

   public double? InOrders { get; set; }

   public string Localization { get; set; }

   public decimal Cost { get; set; }

   public double? ExistenceMaxima { get; set; }

   public int IdCatalog { get; set; }

   public string CatCatalogCatalogCode { get; set; }

   public int IdStorage { get; set; }

   public string GenStorageStorageCode { get; set; }

   public string Cmm { get; set; }

   /// <summary>
   /// The display strings from here on start as null and stay null unless a caller sets them.
   /// </summary>
   public string CatalogStorage { get; set; } = null;

   public string CatCatalogCatalog { get; set; } = null;

   public string CatCatalogCodeInventory { get; set; } = null;

   public string GenStorageStorage { get; set; } = null;

   public ViewCatCatalogStorageBaseDTO()
   {
   }
}
