/*
 * Holds one settings row as mutable auto-properties with no logic: the shared audit fields first,
 * then a code, a string value and an optional object link.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models;
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenSettingsObject
    {
        public int Id { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Uid { get; set; }
        public string SettingsCode { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// Nullable, so a row with no linked object can carry null here instead of 0.
        /// </summary>
        public int? IdObject { get; set; }
        public string Settings { get; set; } = null;
        public string Module { get; set; } = null;
        public string Description { get; set; } = null;
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
    }
}
