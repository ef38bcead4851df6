/*
 * Links an IdProfile to an IdThird with a name string, as plain settable properties and no
 * behaviour.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SegProfileThirdObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Both ints default to 0 when not set.
        /// </summary>
        public int IdProfile { get; set; }
        public string ProfileThird { get; set; } = null!;
        public int IdThird { get; set; }
        public string? Cmm { get; set; }
    }
}
