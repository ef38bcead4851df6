/*
 * Holds a project's name, description, dates and budget as plain properties with no behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentProjectObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentProject { get; set; } = null;
        public string Name { get; set; } = null;
        /// <summary>
        /// Non-nullable dates read DateTime.MinValue until set, and nothing checks that the end
        /// falls after the start.
        /// </summary>
        public DateTime DateStartDear { get; set; }
        public DateTime DateEndDear { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// A nullable decimal, unlike the double amounts elsewhere, so null marks a missing budget
        /// and mixing it with doubles needs an explicit conversion.
        /// </summary>
        public decimal? Budget { get; set; }
        public string Cmm { get; set; }
    }
}
