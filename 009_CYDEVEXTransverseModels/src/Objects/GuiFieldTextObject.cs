/*
 * Settable properties with no behavior. IsHtml is a plain bool, and this class neither escapes nor
 * parses FieldText either way.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GuiFieldText
    /// </summary>
    public class GuiFieldTextObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FieldTextCode { get; set; }
        /// <summary>
        /// FieldText starts as null via null!, so it reads null until assigned.
        /// </summary>
        public string FieldText { get; set; } = null!;
        public bool IsHtml { get; set; }
        public int IdFunctionality { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
