/*
 * Holds one stored preference for an IdUser and IdFunctionality, as plain settable properties with
 * no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SegPreferenceObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string PreferenceCode { get; set; } = null!;
        public string Preference { get; set; } = null!;
        /// <summary>
        /// Value is a byte array that starts null; assigning an array stores the reference, so
        /// later changes to that array show through this property.
        /// </summary>
        public byte[] Value { get; set; } = null!;
        public int IdUser { get; set; }
        public int IdFunctionality { get; set; }
        public string? Cmm { get; set; }
    }
}
