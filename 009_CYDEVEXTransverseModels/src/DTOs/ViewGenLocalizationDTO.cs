/*
 * Carries every member of ViewGenLocalizationBaseDTO with the same types. It adds
 * CatCatalogStorage-prefixed description, price, lead time, flags, ids and Cmm, with the same
 * names and types as the CatCatalogEquipment-prefixed fields in ViewGenFormCatalogEquipmentDTO.
 */
using System.Text.Json;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenLocalizationDTO
    {
        public int Id { get; set; }
        public string LocalizationCode { get; set; }
        public string Localization { get; set; } = null;
        public int IdCatalogStorage { get; set; }
        public string CatCatalogStorageCatalogCode { get; set; }
        public string CatCatalogStorageCatalog { get; set; } = null;
        public string CatCatalogStorageCodeInventory { get; set; } = null;
        public string CatCatalogStorageDescription { get; set; } = null;
        /// <summary>
        /// Nullable decimal and int, so a missing price or lead time stays null, while the
        /// non-nullable ids and flags below read 0 or false when unset.
        /// </summary>
        public decimal? CatCatalogStoragePriceSale { get; set; }
        public int? CatCatalogStorageTimeLead { get; set; }
        public bool CatCatalogStorageIsNational { get; set; }
        public int CatCatalogStorageIdFamily { get; set; }
        public int CatCatalogStorageIdSubtypeCatalog { get; set; }
        public int CatCatalogStorageIdUnit { get; set; }
        public int CatCatalogStorageIdTax { get; set; }
        public bool CatCatalogStorageBlockPayfor { get; set; }
        public string CatCatalogStorageCmm { get; set; }
        public int Existence { get; set; }
        public int ExistenceMaxima { get; set; }
        public string Cmm { get; set; }
    }
}
