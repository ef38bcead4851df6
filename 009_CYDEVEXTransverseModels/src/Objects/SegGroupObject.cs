/*
 * Holds one group entry as plain settable properties with no logic or validation.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SegGroupObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string GroupCode { get; set; } = null!;
        public string Group { get; set; } = null!;
        /// <summary>
        /// Alive is a separate bool from Active; both start false and nothing here ties one to the
        /// other.
        /// </summary>
        public bool Alive { get; set; }
        public string? Cmm { get; set; }
    }
}
