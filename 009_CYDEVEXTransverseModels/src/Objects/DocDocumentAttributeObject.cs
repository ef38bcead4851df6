/*
 * Holds a document attribute value as plain properties; unlike most objects here it has no Cmm
 * property.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentAttributeObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentAttribute { get; set; } = null;
        public string DocumentAttributeCode { get; set; }
        /// <summary>
        /// All three ids are nullable, so null, not 0, marks an id that was never set, and any
        /// subset of them may be filled.
        /// </summary>
        public int? IdDocument { get; set; }
        public int? IdAttribute { get; set; }
        public int? IdOptionAttribute { get; set; }
    }
}
