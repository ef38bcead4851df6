/*
 * Holds the id and code of a Jobtitle record and of a CatalogActivity record side by side, plus
 * their texts and a CodeInventory value, as auto-properties with no methods.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewSegJobtitleActivityBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// IdJobtitle and IdCatalogActivity are non-nullable ints, so an unset pair reads 0; the
        /// class does not check that each id agrees with its code.
        /// </summary>
        public int IdJobtitle { get; set; }
        public string SegJobtitleJobtitleCode { get; set; } = null!;
        public int IdCatalogActivity { get; set; }
        public string CatCatalogActivityCatalogCode { get; set; } = null!;
        public string Cmm { get; set; } = null!;

        //dependences
        public string JobtitleActivity { get; set; } = null!;
        public string SegJobtitleJobtitle { get; set; } = null!;
        public string CatCatalogActivityCatalogActivity { get; set; } = null!;
        public string CatCatalogActivityCodeInventory { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
