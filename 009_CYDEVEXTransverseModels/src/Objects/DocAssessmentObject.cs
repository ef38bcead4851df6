/*
 * Holds assessment fields as public auto-properties without methods; values pass through
 * unchanged.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocAssessmentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Assessment { get; set; } = null;
        public string AssessmentCode { get; set; }
        /// <summary>
        /// Enabled is a second bool next to Active; the two are stored separately and nothing here
        /// ties one to the other.
        /// </summary>
        public bool Enabled { get; set; }
        /// <summary>
        /// Reads 0 until set.
        /// </summary>
        public int IdSubtypeDocument { get; set; }
        public string Cmm { get; set; }
    }
}
