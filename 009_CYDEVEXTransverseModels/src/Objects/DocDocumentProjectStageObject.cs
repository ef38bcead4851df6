/*
 * Links a stage id to a document project id through plain int properties with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentProjectStageObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentProjectStage { get; set; } = null;
        /// <summary>
        /// Both ids read 0 on a new instance, and nothing here validates them.
        /// </summary>
        public int IdStage { get; set; }
        public int IdDocumentProject { get; set; }
        public string Cmm { get; set; }
    }
}
