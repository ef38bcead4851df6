/*
 * Settable properties only. TextDefault and Text are separate non-nullable strings, linked to
 * other data here only through the bare integer IdFieldText.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GuiTextDefault
    /// </summary>
    public class GuiTextDefaultObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TextDefaultCode { get; set; }
        /// <summary>
        /// TextDefault and Text both start as null via null!, despite their non-nullable type.
        /// </summary>
        public string TextDefault { get; set; } = null!;
        public string Text { get; set; } = null!;
        public int IdFieldText { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
