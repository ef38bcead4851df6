/*
 * Holds one record carrying three link ids, IdDocument, IdStateTypeDocument and IdReasonstate,
 * each with a code and a few text fields, as public auto-properties with no behavior. Every
 * property also appears, with the same name and type, in ViewDocDocumentStateTypeDocumentObject,
 * but neither class derives from the other.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocDocumentStateTypeDocumentBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } 
        public string Eid { get; set; } 
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Grades { get; set; } 
        /// <summary>
        /// IdDocument, IdStateTypeDocument and IdReasonstate are non-nullable ints, so an unset
        /// link reads 0 rather than null.
        /// </summary>
        public int IdDocument { get; set; }
        public string DocDocumentDocumentCode { get; set; } 
        public int DocDocumentDocumentNumber { get; set; }
        public int IdStateTypeDocument { get; set; }
        public string DocStateTypeDocumentStateTypeDocumentCode { get; set; } 
        public int IdReasonstate { get; set; }
        public string DocReasonstateReasonstateCode { get; set; } 
        public string Cmm { get; set; } 
        public string DocumentStateTypeDocument { get; set; } = null;
        public string DocDocumentDocument { get; set; } = null;
        public string DocDocumentPrefix { get; set; } = null;
        public string DocDocumentIdentifier { get; set; } = null;
        public string DocStateTypeDocumentStateTypeDocument { get; set; } = null;
        public string DocReasonstateReasonstate { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
