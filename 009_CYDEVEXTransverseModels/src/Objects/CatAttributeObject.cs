/*
 * Holds one attribute record as a plain property bag: the shared Id, Uid, Eid, user, timestamp and
 * Active fields, a code, a name and a unit link.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatAttributeObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string? AttributeCode { get; set; }
        public string? Attribute { get; set; } = null!;
        /// <summary>
        /// Non-nullable, so an unset IdUnit reads 0.
        /// </summary>
        public int IdUnit { get; set; }
        public string? Cmm { get; set; }
    }
}
