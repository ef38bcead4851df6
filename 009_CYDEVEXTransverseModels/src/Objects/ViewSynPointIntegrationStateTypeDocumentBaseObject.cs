/*
 * Describes, in short form, a link between an integration point and a document state type. It
 * holds both ids, the code and name copied from each side, and an optional IdRoleState, all as
 * plain auto-properties with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewSynPointIntegrationStateTypeDocumentBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int? IdPointIntegration { get; set; }
        public string SynPointIntegrationPointIntegrationCode { get; set; }
        /// <summary>
        /// PointIntegrationStateTypeDocument is this row's own name, placed between the copied
        /// point code and point name. No member derives it from them.
        /// </summary>
        public string PointIntegrationStateTypeDocument { get; set; } = null;
        public string SynPointIntegrationPointIntegration { get; set; } = null;
        public int? IdStateTypeDocument { get; set; }
        public string DocStateTypeDocumentStateTypeDocumentCode { get; set; }
        public string DocStateTypeDocumentStateTypeDocument { get; set; } = null;
        /// <summary>
        /// IdRoleState is nullable and, in this short form, has no copied code or name beside it.
        /// </summary>
        public int? IdRoleState { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;

        public ViewSynPointIntegrationStateTypeDocumentBaseObject() { }
    }
}
