/*
 * Links a quality id to a document project id through plain int properties with no methods or
 * checks.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentProjectQualityObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentProjectQuality { get; set; } = null;
        /// <summary>
        /// Both ids read 0 until set, so an unset link looks like an id of 0.
        /// </summary>
        public int IdQuality { get; set; }
        public int IdDocumentProject { get; set; }
        public string Cmm { get; set; }
    }
}
