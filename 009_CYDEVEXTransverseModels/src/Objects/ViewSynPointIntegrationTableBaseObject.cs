/*
 * Describes, in short form, a row that pairs an integration point with a table name. It holds its
 * own code and name, the point's id, code and name, and the table string, as auto-properties with
 * no behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewSynPointIntegrationTableBaseObject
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
        /// Here IdPointIntegration is a plain int, unlike the nullable one in the
        /// state-type-document views, so an unset value reads 0 rather than null.
        /// </summary>
        public int IdPointIntegration { get; set; }
        public string SynPointIntegrationPointIntegrationCode { get; set; }
        public string SynPointIntegrationPointIntegration { get; set; } = null;
        /// <summary>
        /// Table is free text that nothing here checks.
        /// </summary>
        public string Table { get; set; } = null;
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;

        public ViewSynPointIntegrationTableBaseObject() { }
    }
}
