/*
 * Holds a record pairing IdDocument with IdContact, plus a few label strings for each, in settable
 * properties with no logic. Every property also appears with the same name and type in
 * ViewDocDocumentContactObject, though neither class derives from the other.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocDocumentContactBaseObject
    {
        /// <summary>
        /// Unset ints default to 0, so an Id, IdDocument or IdContact of 0 cannot be told apart
        /// from one explicitly assigned 0.
        /// </summary>
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentContact { get; set; }
        public int IdDocument { get; set; }
        public string DocDocumentDocument { get; set; }
        public string DocDocumentDocumentCode { get; set; }
        public string DocDocumentPrefix { get; set; }
        public string DocDocumentIdentifier { get; set; }
        public int DocDocumentDocumentNumber { get; set; }
        public int IdContact { get; set; }
        public string TerContactContact { get; set; }
        public string TerContactContactCode { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; }
    }
}
