/*
 * Plain property bag with the common leading properties, an assessment code and name, an Enabled
 * flag, and an IdSubtypeDocument key. The key is followed by its prefixed code, name and prefix
 * fields, and the class ends with Cmm and Multicompany.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocAssessmentBaseObject
    {
        public ViewDocAssessmentBaseObject() { }
        public int Id { get; set; }
        public string Uid { get; set; }
         public string Eid { get; set; }
         public int IdUserModifier { get; set; }
         public int IdUserCreator { get; set; }
         public DateTime DateModification { get; set; }
         public DateTime DateCreation { get; set; }
         public bool Active { get; set; }
        public string AssessmentCode { get; set; }
        public string Assessment { get; set; } = null;
        /// <summary>
        /// Enabled and Active are separate bools with no link in code.
        /// </summary>
        public bool Enabled { get; set; }
        public int IdSubtypeDocument { get; set; }
        public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public string DocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string DocSubtypeDocumentPrefix { get; set; } = null;
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
