/*
 * Holds one fee-to-catalog record as a plain property bag: the shared audit fields, a code, a name
 * and the IdCatalogFee, IdCatalogElement and IdRatetype links, each reading 0 when unset.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatFeeCatalogObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string? FeeCatalogCode { get; set; }
        public string? FeeCatalog { get; set; } = null!;
        public int IdCatalogFee { get; set; }
        public int IdCatalogElement { get; set; }
        public int IdRatetype { get; set; }
        public string? Cmm { get; set; }

    }
}
