/*
 * Same members as ViewGuiHelpBaseDTO plus the parent's own IdHelp and Cmm, which gives the
 * parent's full scalar set. The two classes share no inheritance.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGuiHelpDTO
    {
        // Properties
        public int Id { get; set; }
        public string? HelpCode { get; set; }
        public string? Help { get; set; }
        public int IdHelp { get; set; }
        public string? GuiHelpParentHelpCode { get; set; }
        public string? GuiHelpParentHelp { get; set; }
        public int GuiHelpParentIdHelp { get; set; }
        public string? GuiHelpParentCmm { get; set; }
        public string? Cmm { get; set; }
    }
}
