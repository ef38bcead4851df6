/*
 * Ties a table name to an IdPointIntegration with code and name strings, as plain settable
 * properties and no behaviour.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SynPointIntegrationTableObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string PointIntegrationTableCode { get; set; } = null!;
        public string PointIntegrationTable { get; set; } = null!;
        /// <summary>
        /// IdPointIntegration is a non-nullable int here, reading 0 when unset, whereas
        /// SynFieldIntegrationObject declares it int?.
        /// </summary>
        public int IdPointIntegration { get; set; }
        public string Table { get; set; } = null!;
        public string? Cmm { get; set; }
    }
}
