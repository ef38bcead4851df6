/*
 * Associates IdLocalization with IdItemDocument and an integer Amount, held as plain properties
 * with no check on sign or existence.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenLocalizationItemDocument
    /// </summary>
    public class GenLocalizationItemDocumentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// The null! initializer leaves this null until it is assigned.
        /// </summary>
        public string LocalizationItemDocument { get; set; } = null!;
        public int IdLocalization { get; set; }
        public int IdItemDocument { get; set; }
        /// <summary>
        /// Amount defaults to 0, and no lower or upper bound is enforced here.
        /// </summary>
        public int Amount { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
