/*
 * A flat row for one line of a maintenance routine: its code, standard and tropicalized amounts
 * and order. It also holds the ids and codes of its catalog item, the routine's catalog entry, the
 * check list, the system and the parent line. Only the codes and display strings of those linked
 * records are included, not their other columns.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatDetailMaintenanceroutineBaseDTO
{
   public int Id { get; set; }

   public string DetailMaintenanceroutineCode { get; set; }

   public double AmountStandard { get; set; }

   public int Order { get; set; }

   public double AmountTropicalized { get; set; }

   public int IdCatalog { get; set; }

   public string CatCatalogCatalogCode { get; set; }

   public int IdCatalogMaintenanceroutine { get; set; }

   public string CatCatalogMaintenanceroutineCatalogCode { get; set; }

   public int IdTestCheckList { get; set; }

   public string CatTestCheckListTestCheckListCode { get; set; }

   public int IdSystem { get; set; }

   public string CatSystemSystemCode { get; set; }

   /// <summary>
   /// IdDetailMaintenanceroutineParent is a plain int, so it cannot be null; a line whose parent
   /// was never set reads 0.
   /// </summary>
   public int IdDetailMaintenanceroutineParent { get; set; }

   public string CatDetailMaintenanceroutineParentDetailMaintenanceroutineCode { get; set; }

   public string Cmm { get; set; }

   public string DetailMaintenanceroutine { get; set; } = null;

   public string CatCatalogCatalog { get; set; } = null;

   public string CatCatalogCodeInventory { get; set; } = null;

   public string CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = null;

   public string CatCatalogMaintenanceroutineCodeInventory { get; set; } = null;

   public string CatTestCheckListTestCheckList { get; set; } = null;

   public string CatSystemSystem { get; set; } = null;

   public string CatDetailMaintenanceroutineParentDetailMaintenanceroutine { get; set; } = null;

   public ViewCatDetailMaintenanceroutineBaseDTO()
   {
   }
}
