/*
 * Describes the point-to-table row in full form, adding the point's columns under the
 * SynPointIntegration prefix. That is the same block found in ViewSynFieldIntegrationObject and
 * ViewSynPointIntegrationStateTypeDocumentObject. Every member is a plain auto-property, and the
 * copied block is never derived from IdPointIntegration.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewSynPointIntegrationTableObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string PointIntegrationTableCode { get; set; }
        public string PointIntegrationTable { get; set; } = null;
        /// <summary>
        /// IdPointIntegration is a non-nullable int that reads 0 when unset, while most copied
        /// point columns below are nullable and read null.
        /// </summary>
        public int IdPointIntegration { get; set; }
        public string SynPointIntegrationPointIntegrationCode { get; set; }
        public string SynPointIntegrationPointIntegration { get; set; } = null;
        public string SynPointIntegrationTableLocal { get; set; }
        public string SynPointIntegrationCondition { get; set; }
        public string SynPointIntegrationUrlConsume { get; set; }
        /// <summary>
        /// SynPointIntegrationIdPointIntegration is a separate copied column, and the class does
        /// not relate it to IdPointIntegration.
        /// </summary>
        public int? SynPointIntegrationIdPointIntegration { get; set; }
        public int? SynPointIntegrationIdSystemIntegrate { get; set; }
        public string SynPointIntegrationMethod { get; set; }
        public int? SynPointIntegrationAmountRetries { get; set; }
        public int? SynPointIntegrationIntervalRetries { get; set; }
        public string SynPointIntegrationCodesRetries { get; set; }
        public string SynPointIntegrationCmm { get; set; }
        /// <summary>
        /// This row's Table is a different property from SynPointIntegrationTableLocal, and nothing
        /// keeps the two equal.
        /// </summary>
        public string Table { get; set; } = null;
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;

        public ViewSynPointIntegrationTableObject() { }
    }
}
