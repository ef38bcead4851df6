/*
 * Records a document's state type and reason state ids with Grades text, as plain properties with
 * no behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentStateTypeDocumentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentStateTypeDocument { get; set; } = null;
        public string Grades { get; set; }
        public int IdDocument { get; set; }
        /// <summary>
        /// IdStateTypeDocument and IdReasonstate also appear on DocDocumentObject; nothing here
        /// keeps the two copies equal.
        /// </summary>
        public int IdStateTypeDocument { get; set; }
        public int IdReasonstate { get; set; }
        public string Cmm { get; set; }
    }
}
