/*
 * Record holder with public auto-properties and an empty constructor; its two int references,
 * IdFamily and IdFailure, read 0 when unset.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class EquFamilyFailureObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdFamily { get; set; }
        public int IdFailure { get; set; }
        public string Cmm { get; set; }

        /// <summary>
        /// The explicit null initializer leaves this string null until assigned.
        /// </summary>
        public string FamilyFailure { get; set; } = null;
        public EquFamilyFailureObject()
        {

        }
    }
}
