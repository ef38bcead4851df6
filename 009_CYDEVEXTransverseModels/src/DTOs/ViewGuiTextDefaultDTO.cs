/*
 * Adds the field text's IsHtml, IdFunctionality and Cmm to the ViewGuiTextDefaultBaseDTO members.
 * This completes the ViewGuiFieldTextBaseDTO scalar set under a GuiFieldText prefix, declared
 * separately rather than by inheritance.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGuiTextDefaultDTO
    {
        // Properties
        public int Id { get; set; }
        public string? TextDefaultCode { get; set; }
        public string? TextDefault { get; set; }
        public int IdFieldText { get; set; }
        public string? GuiFieldTextFieldTextCode { get; set; }
        public string? Text { get; set; }
        public string? GuiFieldTextFieldText { get; set; }
        public bool GuiFieldTextIsHtml { get; set; }
        public int GuiFieldTextIdFunctionality { get; set; }
        public string? GuiFieldTextCmm { get; set; }
        public string? Cmm { get; set; }
    }
}
