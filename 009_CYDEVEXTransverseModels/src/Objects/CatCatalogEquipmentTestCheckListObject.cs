/*
 * Holds one link record that pairs an IdTestCheckList with an IdCatalogEquipment, alongside the
 * shared Id, Uid, Eid, user, timestamp and Active fields. Both ids are non-nullable and read 0
 * when unset.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatCatalogEquipmentTestCheckListObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdTestCheckList { get; set; }
        public int IdCatalogEquipment { get; set; }
        public string? CatalogEquipmentTestCheckList { get; set; } = null!;
        public string? Cmm { get; set; }
    }
}
