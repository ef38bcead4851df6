/*
 * Holds the origin and destination storage ids of a transfer as plain ints with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentTransferObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentTransfer { get; set; } = null;
        /// <summary>
        /// Nothing checks that origin and destination differ, and both read 0 until set.
        /// </summary>
        public int IdStorageOrigin { get; set; }
        public int IdStorageDestination { get; set; }
        public string Cmm { get; set; }
    }
}
