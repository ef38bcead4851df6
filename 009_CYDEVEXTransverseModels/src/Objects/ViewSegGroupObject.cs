/*
 * Declares the same properties as ViewSegGroupBaseObject, as auto-properties with no logic; the
 * two share no base type, so they must be edited together.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewSegGroupObject
    {
        /// <summary>
        /// The int Id reads 0 when unset, while Uid and Eid, declared without initializers, start
        /// as null.
        /// </summary>
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string GroupCode { get; set; } = null!;
        public bool Alive { get; set; }
        public string Cmm { get; set; } = null!;

        //dependences
        public string Group { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
