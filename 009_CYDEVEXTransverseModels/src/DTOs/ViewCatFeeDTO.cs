/*
 * A fee row like ViewCatFeeBaseDTO, with each of its seven linked records expanded into its own
 * prefixed group of columns: brand, job title, service type, family, attribute, zone and equipment
 * catalog entry. The equipment group holds equipment-specific fields first and general catalog
 * fields after them. The class has no behavior and shares no type with the base variant, so both
 * must be kept in step by hand when a column is added.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatFeeDTO
{
   public int Id { get; set; }

   public string FeeCode { get; set; }

   public bool? IncludesSpareparts { get; set; }

   public bool? External { get; set; }

   public bool? Workshop { get; set; }

   /// <summary>
   /// Price is a non-nullable decimal while Minimum is a nullable double. Combining them needs an
   /// explicit conversion, such as (decimal)Minimum.Value, after Minimum has been checked for null.
   /// </summary>
   public decimal Price { get; set; }

   public bool ValueByUnit { get; set; }

   public double? Minimum { get; set; }

   public int? Strategy { get; set; }

   public int Priority { get; set; }

   public int IdBrand { get; set; }

   public string CatBrandBrandCode { get; set; }

   public int CatBrandIdThirdMaker { get; set; }

   public string CatBrandCmm { get; set; }

   public int IdJobtitle { get; set; }

   public string SegJobtitleJobtitleCode { get; set; }

   public bool? SegJobtitleIsTechnical { get; set; }

   public bool? SegJobtitleIsCommercial { get; set; }

   public bool? SegJobtitleIsCoordinator { get; set; }

   public decimal? SegJobtitleValueHour { get; set; }

   public bool SegJobtitleIsAdministrative { get; set; }

   public string SegJobtitleCmm { get; set; }

   public int IdTypeService { get; set; }

   public string GenTypeServiceTypeServiceCode { get; set; }

   /// <summary>
   /// GenTypeServiceHasWarranty and GenTypeServiceDaysWarranty are both nullable and independent of
   /// each other, so a row can carry a day count alongside a null or false flag.
   /// </summary>
   public bool? GenTypeServiceHasWarranty { get; set; }

   public int? GenTypeServiceDaysWarranty { get; set; }

   public string GenTypeServiceCmm { get; set; }

   public int IdFamily { get; set; }

   public string GenFamilyFamilyCode { get; set; }

   public int GenFamilyIdFamily { get; set; }

   public string GenFamilyCmm { get; set; }

   public int IdAttribute { get; set; }

   public string CatAttributeAttributeCode { get; set; }

   public int CatAttributeIdUnit { get; set; }

   public string CatAttributeCmm { get; set; }

   public int IdZone { get; set; }

   public string GenZoneZoneCode { get; set; }

   /// <summary>
   /// GenZoneTimeDisplacement is a nullable double. GenZoneLevel and GenZoneIdZone are plain ints
   /// that read 0 when the source leaves them unset.
   /// </summary>
   public double? GenZoneTimeDisplacement { get; set; }

   public int GenZoneLevel { get; set; }

   public int GenZoneIdZone { get; set; }

   public string GenZoneCodeExternal { get; set; }

   public string GenZoneCmm { get; set; }

   public int IdCatalogEquipment { get; set; }

   public int? CatCatalogEquipmentWarrantyMonths { get; set; }

   public int? CatCatalogEquipmentWarrantyHours { get; set; }

   public bool CatCatalogEquipmentDriveHorometer { get; set; }

   public int CatCatalogEquipmentIdBrand { get; set; }

   public string CatCatalogEquipmentCmm { get; set; }

   public string CatCatalogEquipmentCatalogCode { get; set; }

   public decimal? CatCatalogEquipmentPriceSale { get; set; }

   public int? CatCatalogEquipmentTimeLead { get; set; }

   public bool CatCatalogEquipmentIsNational { get; set; }

   public int CatCatalogEquipmentIdFamily { get; set; }

   public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }

   public int CatCatalogEquipmentIdUnit { get; set; }

   public int CatCatalogEquipmentIdTax { get; set; }

   public bool CatCatalogEquipmentBlockPayfor { get; set; }

   /// <summary>
   /// CatCatalogEquipmentCmm1 is kept apart from CatCatalogEquipmentCmm, and each comes from its
   /// own column of the equipment group.
   /// </summary>
   public string CatCatalogEquipmentCmm1 { get; set; }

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

   public string CatCatalogEquipmentDescription { get; set; } = null;

   public ViewCatFeeDTO()
   {
   }
}
