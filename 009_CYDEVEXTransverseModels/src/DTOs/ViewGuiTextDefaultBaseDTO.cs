/*
 * Holds one default-text row linked by IdFieldText to a field text. That field text's code and
 * name sit in the GuiFieldText members, with Text declared between them.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGuiTextDefaultBaseDTO
    {
        // Properties
        public int Id { get; set; }
        public string? TextDefaultCode { get; set; }
        public string? TextDefault { get; set; }
        public int IdFieldText { get; set; }
        public string? GuiFieldTextFieldTextCode { get; set; }
        public string? Text { get; set; }
        public string? GuiFieldTextFieldText { get; set; }
        public string? Cmm { get; set; }
    }
}
