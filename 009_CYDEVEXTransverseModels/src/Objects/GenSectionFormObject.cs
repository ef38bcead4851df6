/*
 * Data holder without logic. Order is an int defaulting to 0, so rows left unassigned all share
 * the same order value.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenSectionForm
    /// </summary>
    public class GenSectionFormObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string SectionFormCode { get; set; }
        /// <summary>
        /// SectionForm starts as null via null!.
        /// </summary>
        public string SectionForm { get; set; } = null!;
        public int Order { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
