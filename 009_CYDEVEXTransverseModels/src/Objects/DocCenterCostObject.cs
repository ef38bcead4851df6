/*
 * Holds a center-cost name, code and Cmm text alongside the shared audit fields, all as plain
 * get/set properties with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocCenterCostObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Null until set; the initializer matches the default.
        /// </summary>
        public string CenterCost { get; set; } = null;
        public string CenterCostCode { get; set; }
        public string Cmm { get; set; }
    }
}
