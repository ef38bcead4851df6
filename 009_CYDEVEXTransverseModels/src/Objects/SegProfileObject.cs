/*
 * Holds one profile entry as plain settable properties with no logic or validation.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SegProfileObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ProfileCode { get; set; } = null!;
        public string Profile { get; set; } = null!;
        public string Description { get; set; } = null!;
        /// <summary>
        /// ShowButtons, ForClient and ForSupplier are bool?, so each has three states, and null is
        /// distinct from false.
        /// </summary>
        public bool? ShowButtons { get; set; }
        public bool? ForClient { get; set; }
        public bool? ForSupplier { get; set; }
        public string? Cmm { get; set; }
    }
}
