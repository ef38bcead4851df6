/*
 * Settable properties with no behavior. IdTableResult and IdTableRelationship are int?, so null
 * marks an absent reference rather than 0.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenSettingAttributes
    /// </summary>
    public class GenSettingAttributesObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string SettingAttributesCode { get; set; }
        /// <summary>
        /// SettingAttributes starts as null via null!, despite its non-nullable type.
        /// </summary>
        public string SettingAttributes { get; set; } = null!;
        public int? IdTableResult { get; set; }
        public int? IdTableRelationship { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
