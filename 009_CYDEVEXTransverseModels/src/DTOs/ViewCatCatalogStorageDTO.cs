/*
 * Holds the same stock row as ViewCatCatalogStorageBaseDTO, plus the other columns of the linked
 * catalog and storage records, flattened under CatCatalog and GenStorage prefixes. The two classes
 * share no base type, so a property added to one does not appear in the other. Any mapping between
 * them has to copy field by field.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatCatalogStorageDTO
{
   public int Id { get; set; }

   public double Available { get; set; }

   public double Existence { get; set; }

   public double Reserved { get; set; }

   public double ExistenceMinimum { get; set; }

   /// <summary>
   /// InOrders and the other nullable numbers can hold null, which is distinct from 0. The
   /// non-nullable ones read 0 or false when never set, so an absent value and a real zero look
   /// alike.
   /// </summary>
   public double? InOrders { get; set; }

   public string Localization { get; set; }

   public decimal Cost { get; set; }

   public double? ExistenceMaxima { get; set; }

   public int IdCatalog { get; set; }

   public string CatCatalogCatalogCode { get; set; }

   public decimal? CatCatalogPriceSale { get; set; }

   public int? CatCatalogTimeLead { get; set; }

   public bool CatCatalogIsNational { get; set; }

   public int CatCatalogIdFamily { get; set; }

   public int CatCatalogIdSubtypeCatalog { get; set; }

   public int CatCatalogIdUnit { get; set; }

   public int CatCatalogIdTax { get; set; }

   public bool CatCatalogBlockPayfor { get; set; }

   public string CatCatalogCmm { get; set; }

   public int IdStorage { get; set; }

   public string GenStorageStorageCode { get; set; }

   public bool GenStorageDispatchmentsInRed { get; set; }

   public bool GenStorageUsesLocalization { get; set; }

   public int? GenStorageIdBranch { get; set; }

   public string GenStorageCmm { get; set; }

   public string Cmm { get; set; }

   public string CatalogStorage { get; set; } = null;

   public string CatCatalogCatalog { get; set; } = null;

   public string CatCatalogCodeInventory { get; set; } = null;

   public string CatCatalogDescription { get; set; } = null;

   public string GenStorageStorage { get; set; } = null;

   public ViewCatCatalogStorageDTO()
   {
   }
}
