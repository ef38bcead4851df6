/*
 * Holds one group row as auto-properties with no methods; ViewSegGroupObject declares the
 * identical property list separately.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewSegGroupBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string GroupCode { get; set; } = null!;
        /// <summary>
        /// Alive and Active are two separate bools, both false by default, and nothing here ties
        /// one to the other.
        /// </summary>
        public bool Alive { get; set; }
        public string Cmm { get; set; } = null!;

        //dependences
        public string Group { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
