/*
 * Data holders for a default-text record attached to a text field through IdFieldText. The base
 * class keeps the field's code and name. ViewGuiTextDefaultObject adds three more field-text
 * columns under the GuiFieldText prefix, matching IsHtml, IdFunctionality and Cmm of
 * ViewGuiFieldTextBaseObject; both classes are behaviour-free and declared separately.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGuiTextDefaultBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TextDefaultCode { get; set; }
        /// <summary>
        /// TextDefault and Text are separate nullable strings, and both start as null.
        /// </summary>
        public string? TextDefault { get; set; } = null!;
        public string? Text { get; set; } = null!;
        public int IdFieldText { get; set; }
        public string GuiFieldTextFieldTextCode { get; set; }
        public string? GuiFieldTextFieldText { get; set; } = null!;
        public string? Cmm { get; set; }
        public string? Multicompany { get; set; } = null!;
    }
    public class ViewGuiTextDefaultObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TextDefaultCode { get; set; }
        public string? TextDefault { get; set; } = null!;
        public string? Text { get; set; } = null!;
        public int IdFieldText { get; set; }
        public string GuiFieldTextFieldTextCode { get; set; }
        public string? GuiFieldTextFieldText { get; set; } = null!;
        /// <summary>
        /// GuiFieldTextIsHtml is a plain bool that reads false when unset, and
        /// GuiFieldTextIdFunctionality reads 0.
        /// </summary>
        public bool GuiFieldTextIsHtml { get; set; }
        public int GuiFieldTextIdFunctionality { get; set; }
        public string GuiFieldTextCmm { get; set; }
        public string? Cmm { get; set; }
        public string? Multicompany { get; set; } = null!;
    }
}
