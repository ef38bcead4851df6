/*
 * Links an IdProfile to an IdSubtypeDocument with a name string, as plain settable properties and
 * no behaviour.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SegProfileSubtypeDocumentObject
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
        /// Both ints are non-nullable and read 0 until assigned.
        /// </summary>
        public int IdProfile { get; set; }
        public string ProfileSubtypeDocument { get; set; } = null!;
        public int IdSubtypeDocument { get; set; }
        public string? Cmm { get; set; }
    }
}
