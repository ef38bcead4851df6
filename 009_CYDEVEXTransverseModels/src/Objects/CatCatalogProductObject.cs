/*
 * Holds one catalog-product record: the shared Id, Uid, Eid, user, timestamp and Active fields
 * plus a CatalogProduct name and Cmm, with no logic of its own.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatCatalogProductObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string? CatalogProduct { get; set; } = null!;
        public string? Cmm { get; set; }
    }
}
