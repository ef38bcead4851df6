/*
 * Holds one link record that pairs an IdCatalogEquipment with an IdCatalogMaintenanceroutine,
 * alongside the shared Id, Uid, Eid, user, timestamp and Active fields. Both ids are non-nullable
 * and read 0 when unset.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatCatalogEquipmentCatalogMaintenanceroutineObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdCatalogEquipment { get; set; }
        public int IdCatalogMaintenanceroutine { get; set; }
        public string? CatalogEquipmentCatalogMaintenanceroutine { get; set; } = null!;
        public string? Cmm { get; set; }
    }
}
