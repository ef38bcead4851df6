/*
 * Links a document project id to a deliverable id through plain int properties, with no object
 * references or methods.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentProjectDeliverableObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentProjectDeliverable { get; set; } = null;
        /// <summary>
        /// An unset id reads 0, and nothing here rejects a duplicate pairing.
        /// </summary>
        public int IdDocumentProject { get; set; }
        public int IdDeliverable { get; set; }
        public string Cmm { get; set; }
    }
}
