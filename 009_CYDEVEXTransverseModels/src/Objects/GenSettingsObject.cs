/*
 * Settable properties with no logic. Settings, Module and Description start null via null!, while
 * Value has no initializer, and nothing here parses or converts Value.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenSettings
    /// </summary>
    public class GenSettingsObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string SettingsCode { get; set; }
        public string Settings { get; set; } = null!;
        public string Value { get; set; }
        /// <summary>
        /// IdObject is int?, so a row can exist with no object id, which is distinct from 0.
        /// </summary>
        public int? IdObject { get; set; }
        public string Module { get; set; } = null!;
        public string Description { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
