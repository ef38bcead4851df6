/*
 * Holds one link record that pairs an IdAttribute with an IdOptionAttribute, alongside the shared
 * Id, Uid, Eid, user, timestamp and Active fields. Both ids are nullable, so either side may be
 * absent.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatAttributeOptionAttributeObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int? IdAttribute { get; set; }
        public int? IdOptionAttribute { get; set; }
        public string? AttributeOptionAttribute { get; set; } = null!;
        public string? Cmm { get; set; }
    }
}
