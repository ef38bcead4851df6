/*
 * A full system and equipment row that places the catalog-equipment group (warranty, price, lead
 * time, flags and ids), the system group and the version-equipment group next to their three int
 * references. It then holds the row's Cmm and the text and description strings. It is plain data
 * and a superset of ViewCatSystemCatalogEquipmentBaseDTO.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatSystemCatalogEquipmentDTO
        {
        public int Id { get; set; }

        public int IdCatalogEquipment { get; set; }

        public int? CatCatalogEquipmentWarrantyMonths { get; set; }

        public int? CatCatalogEquipmentWarrantyHours { get; set; }

        public bool CatCatalogEquipmentDriveHorometer { get; set; }

        public int CatCatalogEquipmentIdBrand { get; set; }

        public string CatCatalogEquipmentCmm { get; set; }

        public string CatCatalogEquipmentCatalogCode { get; set; }

        /// <summary>
        /// Price, lead time and the warranty counts are nullable, so null stays distinct from 0,
        /// while the flags are plain bool and default to false.
        /// </summary>
        public decimal? CatCatalogEquipmentPriceSale { get; set; }

        public int? CatCatalogEquipmentTimeLead { get; set; }

        public bool CatCatalogEquipmentIsNational { get; set; }

        public int CatCatalogEquipmentIdFamily { get; set; }

        public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }

        public int CatCatalogEquipmentIdUnit { get; set; }

        public int CatCatalogEquipmentIdTax { get; set; }

        public bool CatCatalogEquipmentBlockPayfor { get; set; }

        public string CatCatalogEquipmentCmm1 { get; set; }

        public int IdSystem { get; set; }

        public string CatSystemSystemCode { get; set; }

        /// <summary>
        /// CatSystemIdSystem is an int carried inside the system group, separate from this row's
        /// IdSystem above it. Nothing here keeps the two in step.
        /// </summary>
        public int CatSystemIdSystem { get; set; }

        public string CatSystemCmm { get; set; }

        public int IdVersionEquipment { get; set; }

        public string CatVersionEquipmentVersionEquipmentCode { get; set; }

        /// <summary>
        /// Likewise, CatVersionEquipmentIdCatalogEquipment is independent of IdCatalogEquipment,
        /// and the class holds both values as given.
        /// </summary>
        public int CatVersionEquipmentIdCatalogEquipment { get; set; }

        public string CatVersionEquipmentCmm { get; set; }

        public string Cmm { get; set; }

        public string SystemCatalogEquipment { get; set; }

        public string CatCatalogEquipmentCatalogEquipment { get; set; }

        public string CatCatalogEquipmentCodeInventory { get; set; }

        public string CatCatalogEquipmentDescription { get; set; }

        public string CatSystemSystem { get; set; }

        public string CatVersionEquipmentVersionEquipment { get; set; }

        }
}
