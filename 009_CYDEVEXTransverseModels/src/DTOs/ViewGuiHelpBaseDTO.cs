/*
 * Holds one help row, with IdHelp pointing to a parent help whose code and name sit in the
 * GuiHelpParent members.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGuiHelpBaseDTO
    {
        // Properties
        public int Id { get; set; }
        public string? HelpCode { get; set; }
        public string? Help { get; set; }
        public int IdHelp { get; set; }
        public string? GuiHelpParentHelpCode { get; set; }
        public string? GuiHelpParentHelp { get; set; }
        public string? Cmm { get; set; }
    }
}
