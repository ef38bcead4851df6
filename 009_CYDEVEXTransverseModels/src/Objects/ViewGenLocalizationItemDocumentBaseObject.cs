
/*
 * Joins a localization and an item document by their ids, with display names, codes and an Amount,
 * as data-only properties.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenLocalizationItemDocumentBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string LocalizationItemDocument { get; set; } = null;
        /// <summary>
        /// Unset ids read 0, and nothing here confirms that they point at existing records.
        /// </summary>
        public int IdLocalization { get; set; }
        public string GenLocalizationLocalization { get; set; } = null;
        public string GenLocalizationLocalizationCode { get; set; }
        public int IdItemDocument { get; set; }
        public string DocItemDocumentItemDocument { get; set; } = null;
        public string DocItemDocumentItemDocumentCode { get; set; }
        /// <summary>
        /// Amount is an int, so only whole quantities fit: 3 can be stored but 2.5 cannot, and
        /// nothing stops a negative value.
        /// </summary>
        public int Amount { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
