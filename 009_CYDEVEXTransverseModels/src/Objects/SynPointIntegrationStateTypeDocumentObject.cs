/*
 * Links an integration point with a state-type document and a role state, plus a name string, as
 * plain settable properties and no behaviour.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SynPointIntegrationStateTypeDocumentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// All three link values here are int?, so any of them may be null, unlike the plain ints
        /// in most other link classes shown.
        /// </summary>
        public int? IdPointIntegration { get; set; }
        public string PointIntegrationStateTypeDocument { get; set; } = null!;
        public int? IdStateTypeDocument { get; set; }
        public int? IdRoleState { get; set; }
        public string? Cmm { get; set; }
    }
}
