/*
 * A maintenance routine line like ViewCatDetailMaintenanceroutineBaseDTO, with every linked record
 * expanded into its own prefixed columns: the line's catalog item, the routine's catalog entry,
 * the check list, the system and the parent line. The routine's catalog entry holds its
 * routine-specific fields first and its general catalog fields after them. Everything is flattened
 * to one level of scalars, with no nested objects. The class has no logic and no link to the base
 * variant, so values move between the two only by copying.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatDetailMaintenanceroutineDTO
{
   public int Id { get; set; }

   public string DetailMaintenanceroutineCode { get; set; }

   public double AmountStandard { get; set; }

   public int Order { get; set; }

   public double AmountTropicalized { get; set; }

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

   public int IdCatalogMaintenanceroutine { get; set; }

   /// <summary>
   /// DurationDear and HoursDetention are nullable, so null marks a missing value. The period and
   /// percentage fields below are not nullable and read 0 when unset.
   /// </summary>
   public double? CatCatalogMaintenanceroutineDurationDear { get; set; }

   public bool CatCatalogMaintenanceroutineInWorkshop { get; set; }

   public bool CatCatalogMaintenanceroutineIsCyclic { get; set; }

   public bool CatCatalogMaintenanceroutinestopEquipments { get; set; }

   public double? CatCatalogMaintenanceroutineHoursDetention { get; set; }

   /// <summary>
   /// PeriodHours and PeriodDays are separate non-nullable ints. A routine that fills only one of
   /// them still reports the other, as 0 when it was never set.
   /// </summary>
   public int CatCatalogMaintenanceroutinePeriodHours { get; set; }

   public bool CatCatalogMaintenanceroutineBillAll { get; set; }

   public int CatCatalogMaintenanceroutinePeriodDays { get; set; }

   /// <summary>
   /// PercWarranty and PercTropicalization are doubles with no scale stated in this class. Whether
   /// 10 or 0.10 means ten percent has to be taken from the code that fills them.
   /// </summary>
   public double CatCatalogMaintenanceroutinePercWarranty { get; set; }

   public double CatCatalogMaintenanceroutinePercTropicalization { get; set; }

   public int CatCatalogMaintenanceroutineIdTypeService { get; set; }

   public bool CatCatalogMaintenanceroutineProject { get; set; }

   public bool CatCatalogMaintenanceroutineIncludeMinors { get; set; }

   public int CatCatalogMaintenanceroutineModeAdjustment { get; set; }

   public string CatCatalogMaintenanceroutineCmm { get; set; }

   public string CatCatalogMaintenanceroutineCatalogCode { get; set; }

   public decimal? CatCatalogMaintenanceroutinePriceSale { get; set; }

   public int? CatCatalogMaintenanceroutineTimeLead { get; set; }

   public bool CatCatalogMaintenanceroutineIsNational { get; set; }

   public int CatCatalogMaintenanceroutineIdFamily { get; set; }

   public int CatCatalogMaintenanceroutineIdSubtypeCatalog { get; set; }

   public int CatCatalogMaintenanceroutineIdUnit { get; set; }

   public int CatCatalogMaintenanceroutineIdTax { get; set; }

   public bool CatCatalogMaintenanceroutineBlockPayfor { get; set; }

   /// <summary>
   /// CatCatalogMaintenanceroutineCmm and CatCatalogMaintenanceroutineCmm1 are two separate
   /// properties. A mapper must set each one from its own source rather than copy one into the
   /// other.
   /// </summary>
   public string CatCatalogMaintenanceroutineCmm1 { get; set; }

   public int IdTestCheckList { get; set; }

   public string CatTestCheckListTestCheckListCode { get; set; }

   public bool CatTestCheckListAlive { get; set; }

   public string CatTestCheckListCmm { get; set; }

   public int IdSystem { get; set; }

   public string CatSystemSystemCode { get; set; }

   public int CatSystemIdSystem { get; set; }

   public string CatSystemCmm { get; set; }

   public int IdDetailMaintenanceroutineParent { get; set; }

   public string CatDetailMaintenanceroutineParentDetailMaintenanceroutineCode { get; set; }

   public double CatDetailMaintenanceroutineParentAmountStandard { get; set; }

   public int CatDetailMaintenanceroutineParentOrder { get; set; }

   public double CatDetailMaintenanceroutineParentAmountTropicalized { get; set; }

   public int CatDetailMaintenanceroutineParentIdCatalog { get; set; }

   public int CatDetailMaintenanceroutineParentIdCatalogMaintenanceroutine { get; set; }

   public int CatDetailMaintenanceroutineParentIdTestCheckList { get; set; }

   public int CatDetailMaintenanceroutineParentIdSystem { get; set; }

   /// <summary>
   /// The parent line's columns repeat the shape of this line's own fields, including its own
   /// parent id. Only one level of the parent chain is flattened here; a deeper ancestor has to be
   /// fetched through this id.
   /// </summary>
   public int CatDetailMaintenanceroutineParentIdDetailMaintenanceroutineParent { get; set; }

   public string CatDetailMaintenanceroutineParentCmm { get; set; }

   public string Cmm { get; set; }

   /// <summary>
   /// The display strings from here on start as null and stay null unless set.
   /// </summary>
   public string DetailMaintenanceroutine { get; set; } = null;

   public string CatCatalogCatalog { get; set; } = null;

   public string CatCatalogCodeInventory { get; set; } = null;

   public string CatCatalogDescription { get; set; } = null;

   public string CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = null;

   public string CatCatalogMaintenanceroutineCodeInventory { get; set; } = null;

   public string CatCatalogMaintenanceroutineDescription { get; set; } = null;

   public string CatTestCheckListTestCheckList { get; set; } = null;

   public string CatSystemSystem { get; set; } = null;

   public string CatDetailMaintenanceroutineParentDetailMaintenanceroutine { get; set; } = null;

   public ViewCatDetailMaintenanceroutineDTO()
   {
   }
}
