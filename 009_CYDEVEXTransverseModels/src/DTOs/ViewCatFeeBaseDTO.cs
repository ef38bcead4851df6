/*
 * A flat row for a fee: its price, minimum, strategy and priority, and flags for spare parts,
 * external and workshop. It also holds the ids and codes of its brand, job title, service type,
 * family, attribute, zone and equipment catalog entry. Linked records appear only as id, code and
 * display strings.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatFeeBaseDTO
{
   public int Id { get; set; }

   public string FeeCode { get; set; }

   /// <summary>
   /// These three flags are bool?, so each has three states. Null is distinct from false, and a
   /// reader that treats null as false loses that difference.
   /// </summary>
   public bool? IncludesSpareparts { get; set; }

   public bool? External { get; set; }

   public bool? Workshop { get; set; }

   public decimal Price { get; set; }

   public bool ValueByUnit { get; set; }

   public double? Minimum { get; set; }

   public int? Strategy { get; set; }

   public int Priority { get; set; }

   public int IdBrand { get; set; }

   public string CatBrandBrandCode { get; set; }

   public int IdJobtitle { get; set; }

   public string SegJobtitleJobtitleCode { get; set; }

   public int IdTypeService { get; set; }

   public string GenTypeServiceTypeServiceCode { get; set; }

   public int IdFamily { get; set; }

   public string GenFamilyFamilyCode { get; set; }

   public int IdAttribute { get; set; }

   public string CatAttributeAttributeCode { get; set; }

   public int IdZone { get; set; }

   public string GenZoneZoneCode { get; set; }

   public int IdCatalogEquipment { get; set; }

   public string CatCatalogEquipmentCatalogCode { get; set; }

   public string Cmm { get; set; }

   public string Fee { get; set; } = null;

   public string CatBrandBrand { get; set; } = null;

   public string SegJobtitleJobtitle { get; set; } = null;

   public string GenTypeServiceTypeService { get; set; } = null;

   public string GenFamilyFamily { get; set; } = null;

   public string CatAttributeAttribute { get; set; } = null;

   public string GenZoneZone { get; set; } = null;

   public string CatCatalogEquipmentCatalogEquipment { get; set; } = null;

   public string CatCatalogEquipmentCodeInventory { get; set; } = null;

   public ViewCatFeeBaseDTO()
   {
   }
}
