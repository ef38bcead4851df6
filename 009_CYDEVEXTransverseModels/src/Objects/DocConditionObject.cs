/*
 * Holds a condition record as plain properties with no methods or validation.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocConditionObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Condition { get; set; } = null;
        public string ConditionCode { get; set; }
        /// <summary>
        /// A bool that defaults to false; nothing here relates it to Condition or ConditionCode,
        /// which stay exactly as set.
        /// </summary>
        public bool TextFree { get; set; }
        public string Cmm { get; set; }
    }
}
