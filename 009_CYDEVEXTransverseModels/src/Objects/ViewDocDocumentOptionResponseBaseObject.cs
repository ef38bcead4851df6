/*
 * Holds one answer record that joins a document, an option response and a question through
 * IdDocument, IdOptionResponse and IdQuestion. It carries the document's name, prefix, code,
 * number and Identifier, and the name and code of the other two. It is a plain property bag with
 * no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocDocumentOptionResponseBaseObject
    {
        public int Id { get; set; }
        public string? DocumentOptionResponse { get; set; } = null;
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdDocument { get; set; }
        public string? DocDocumentDocument { get; set; } = null;
        public string? DocDocumentPrefix { get; set; } = null;
        public string DocDocumentDocumentCode { get; set; }
        public int DocDocumentDocumentNumber { get; set; }
        public int IdOptionResponse { get; set; }
        public string? DocOptionResponseOptionResponse { get; set; } = null;
        public string DocOptionResponseOptionResponseCode { get; set; }
        /// <summary>
        /// IdQuestion is set on its own, and nothing here checks that the option response given by
        /// IdOptionResponse belongs to this question.
        /// </summary>
        public int IdQuestion { get; set; }
        public string? DocQuestionQuestion { get; set; } = null;
        public string DocQuestionQuestionCode { get; set; }
        public string Cmm { get; set; }
        public string? DocDocumentIdentifier { get; set; } = null;
        public string? Multicompany { get; set; } = null;
    }
}
