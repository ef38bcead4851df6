/*
 * Describes the point-to-state-type link in full form. Besides the ids and names, it copies the
 * integration point's columns under the SynPointIntegration prefix, the same set found in
 * ViewSynFieldIntegrationObject. It also copies the document state type's columns under the
 * DocStateTypeDocument prefix. Every member is an auto-property, and nothing checks that the
 * copies agree with IdPointIntegration or IdStateTypeDocument.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewSynPointIntegrationStateTypeDocumentObject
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
        public string PointIntegrationStateTypeDocument { get; set; } = null;
        public string SynPointIntegrationPointIntegration { get; set; } = null;
        /// <summary>
        /// This block copies the point's table, condition, URL, parent id, system id, method,
        /// retries and comment. It sits apart from IdPointIntegration, which the class never
        /// compares against it.
        /// </summary>
        public string SynPointIntegrationTableLocal { get; set; }
        public string SynPointIntegrationCondition { get; set; }
        public string SynPointIntegrationUrlConsume { get; set; }
        public int? SynPointIntegrationIdPointIntegration { get; set; }
        public int? SynPointIntegrationIdSystemIntegrate { get; set; }
        public string SynPointIntegrationMethod { get; set; }
        public int? SynPointIntegrationAmountRetries { get; set; }
        public int? SynPointIntegrationIntervalRetries { get; set; }
        public string SynPointIntegrationCodesRetries { get; set; }
        public string SynPointIntegrationCmm { get; set; }
        public int? IdStateTypeDocument { get; set; }
        public string DocStateTypeDocumentStateTypeDocumentCode { get; set; }
        public string DocStateTypeDocumentStateTypeDocument { get; set; } = null;
        /// <summary>
        /// The copied state-type flags are non-nullable bools, so when no state-type values are
        /// assigned they read false even if IdStateTypeDocument is null. Check the id before
        /// relying on them.
        /// </summary>
        public bool DocStateTypeDocumentAffectsIndicator { get; set; }
        public bool DocStateTypeDocumentEditDocument { get; set; }
        /// <summary>
        /// DocStateTypeDocumentOrder and DocStateTypeDocumentIdTypeDocument are plain ints that
        /// read 0 when unset, and neither has a range check.
        /// </summary>
        public int DocStateTypeDocumentOrder { get; set; }
        public bool DocStateTypeDocumentCanReturn { get; set; }
        public bool DocStateTypeDocumentAffectsInventory { get; set; }
        public int DocStateTypeDocumentIdTypeDocument { get; set; }
        public string DocStateTypeDocumentDescription { get; set; }
        /// <summary>
        /// The color string is kept exactly as assigned, with no format check.
        /// </summary>
        public string DocStateTypeDocumentColor { get; set; } = null;
        public bool DocStateTypeDocumentObservationsMandatory { get; set; }
        public bool DocStateTypeDocumentReasonMandatory { get; set; }
        public string DocStateTypeDocumentCmm { get; set; }
        public int? IdRoleState { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;

        public ViewSynPointIntegrationStateTypeDocumentObject() { }
    }
}
