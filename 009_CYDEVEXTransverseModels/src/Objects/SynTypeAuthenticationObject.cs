/*
 * Holds an authentication-type code and name plus the shared bookkeeping properties, with no
 * behaviour.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SynTypeAuthenticationObject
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
        /// Both strings start null despite their non-nullable declaration.
        /// </summary>
        public string TypeAuthenticationCode { get; set; } = null!;
        public string TypeAuthentication { get; set; } = null!;
        public string? Cmm { get; set; }
    }
}
