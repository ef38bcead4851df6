/*
 * Declares the same property names and types as SegSessionHistoricalObject; nothing in either
 * class converts one into the other.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SegSessionObject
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
        /// Both strings start null despite their non-nullable type.
        /// </summary>
        public string Session { get; set; } = null!;
        public string SessionCode { get; set; } = null!;
        public string? Cmm { get; set; }
    }
}
