/*
 * Holds one flat field-mapping row and has no behavior: every member is an auto-property that
 * callers read and write directly, and nothing validates or links the values. Besides its own
 * columns, it carries a copy of its integration point's columns under the SynPointIntegration
 * prefix. ViewSynPointIntegrationTableObject and ViewSynPointIntegrationStateTypeDocumentObject
 * repeat that same prefixed set.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewSynFieldIntegrationObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FieldIntegrationCode { get; set; }
        /// <summary>
        /// The explicit null initializer gives the same value a string property already gets by
        /// default, so an unset name reads null, not empty.
        /// </summary>
        public string FieldIntegration { get; set; } = null;
        public string FieldLocal { get; set; }
        public string TableAssistant { get; set; }
        public string FieldLink { get; set; }
        public string ValueXdefault { get; set; }
        /// <summary>
        /// The nullable numeric columns start as null, so a reader can tell a missing value from
        /// zero. The non-nullable Id and user ids start at 0 instead.
        /// </summary>
        public int? TypeData { get; set; }
        public int? Length { get; set; }
        public bool? IsKey { get; set; }
        public int? Order { get; set; }
        /// <summary>
        /// Nothing in the class relates IdPointIntegration to the copied SynPointIntegration
        /// values, including SynPointIntegrationIdPointIntegration. Whoever fills the object must
        /// keep them consistent.
        /// </summary>
        public int? IdPointIntegration { get; set; }
        public string SynPointIntegrationPointIntegrationCode { get; set; }
        public string SynPointIntegrationPointIntegration { get; set; } = null;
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
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;

        public ViewSynFieldIntegrationObject() { }
    }
}
