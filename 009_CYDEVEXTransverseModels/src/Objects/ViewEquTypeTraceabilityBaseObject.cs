/*
 * Holds one traceability-type record as public read-write auto-properties with no behavior. Its
 * members match, in both name and type, ViewEquTypeTraceabilityObject, and it matches the
 * type-traceability block inside ViewEquTraceabilityObject once that block's prefix is removed.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewEquTypeTraceabilityBaseObject
    {
        // Table EquTypeTraceability
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        /// <summary>
        /// Defaults to false until a caller sets it.
        /// </summary>
        public bool Active { get; set; }
        public string TypeTraceabilityCode { get; set; }
        public string TypeTraceability { get; set; } = null;

        // Class
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
