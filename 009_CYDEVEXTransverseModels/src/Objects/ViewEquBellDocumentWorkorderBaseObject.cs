/*
 * Holds one flattened record as plain auto-implemented properties, with no logic. Its members are
 * a subset of ViewEquBellDocumentWorkorderObject's, repeated there rather than inherited, so a
 * change here does not carry over.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewEquBellDocumentWorkorderBaseObject
    {
        /// <summary>
        /// Variables
        /// </summary>
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// IdBell and IdDocumentWorkorder are plain ints beside code fields under matching
        /// prefixes, and no check links each pair.
        /// </summary>
        public int IdBell { get; set; }
        public string EquBellBellCode { get; set; }
        public int IdDocumentWorkorder { get; set; }
        public string DocDocumentWorkorderDocumentCode { get; set; }
        public int DocDocumentWorkorderDocumentNumber { get; set; }
        public string Cmm { get; set; }
        // Property agregated Y its getters and setters
        public string BellDocumentWorkorder { get; set; } = null;
        public string EquBellBell { get; set; } = null;
        public string DocDocumentWorkorderDocumentWorkorder { get; set; } = null;
        public string DocDocumentWorkorderPrefix { get; set; } = null;
        public string DocDocumentWorkorderIdentifier { get; set; } = null;
        public string Multicompany { get; set; } = null;

    }
}
