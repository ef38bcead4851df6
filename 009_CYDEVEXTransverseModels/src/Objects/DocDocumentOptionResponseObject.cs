/*
 * Joins a document id, an option response id and a question id as plain int properties, with no
 * references or checks among them.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentOptionResponseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentOptionResponse { get; set; } = null;
        /// <summary>
        /// Each id reads 0 until set, and nothing here stops two instances from holding the same
        /// three ids.
        /// </summary>
        public int IdDocument { get; set; }
        public int IdOptionResponse { get; set; }
        public int IdQuestion { get; set; }
        public string Cmm { get; set; }
    }
}
