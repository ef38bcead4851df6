
/*
 * Holds a localization record tied to a catalog storage entry by IdCatalogStorage, with its name,
 * codes and two existence counts, as plain settable properties.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenLocalizationBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Localization { get; set; } = null;
        public string LocalizationCode { get; set; }
        public int IdCatalogStorage { get; set; }
        public string CatCatalogStorageCatalog { get; set; } = null;
        public string CatCatalogStorageCatalogCode { get; set; }
        public string CatCatalogStorageCodeInventory { get; set; } = null;
        /// <summary>
        /// Existence and ExistenceMaxima are separate ints that nothing here keeps in order, so
        /// values of 12 and 10 can both be stored, and negative values are allowed.
        /// </summary>
        public int Existence { get; set; }
        public int ExistenceMaxima { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
