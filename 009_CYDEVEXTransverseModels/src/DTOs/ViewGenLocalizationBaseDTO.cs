/*
 * A property bag for one localization: code, text and Cmm; IdCatalogStorage with its
 * CatCatalogStorage-prefixed code, text and CodeInventory; and the int counts Existence and
 * ExistenceMaxima.
 */
using System.Text.Json;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenLocalizationBaseDTO
    {
        public int Id { get; set; }
        public string LocalizationCode { get; set; }
        public string Localization { get; set; } = null;
        public int IdCatalogStorage { get; set; }
        public string CatCatalogStorageCatalogCode { get; set; }
        public string CatCatalogStorageCatalog { get; set; } = null;
        public string CatCatalogStorageCodeInventory { get; set; } = null;
        /// <summary>
        /// Both are plain ints with no check between them, so any pair can be stored, including
        /// negatives or an Existence above ExistenceMaxima.
        /// </summary>
        public int Existence { get; set; }
        public int ExistenceMaxima { get; set; }
        public string Cmm { get; set; }
    }
}
