/*
 * Carries one row as settable properties with no behavior. Unset ints read 0 and unset DateTime
 * fields read DateTime.MinValue.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenFamily
    /// </summary>
    public class GenFamilyObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FamilyCode { get; set; }
        /// <summary>
        /// The null! initializer leaves Family null at construction, so reading it before
        /// assignment yields null.
        /// </summary>
        public string Family { get; set; } = null!;
        public int IdFamily { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
