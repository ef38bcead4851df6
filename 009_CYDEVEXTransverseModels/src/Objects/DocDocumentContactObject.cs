/*
 * Pairs a document id and a contact id as plain int properties with a text field and Cmm, with no
 * object references or checks.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentContactObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentContact { get; set; } = null;
        /// <summary>
        /// Unset ids read 0.
        /// </summary>
        public int IdDocument { get; set; }
        public int IdContact { get; set; }
        public string Cmm { get; set; }
    }
}
