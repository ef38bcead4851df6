/*
 * Holds one failure-type record as public read-write auto-properties with no logic. Unset members
 * keep their C# defaults: 0 for Id, false for Active, DateTime.MinValue for the two stamps, and
 * null for the strings.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewEquTypeFailureBaseObject
    {
        // Table EquTypeFailure
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        /// <summary>
        /// Non-nullable stamps read DateTime.MinValue until set, and nothing checks their order.
        /// </summary>
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TypeFailureCode { get; set; }
        public string TypeFailure { get; set; } = null;

        // Class
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
