/*
 * Data holders for a help record that references another help record through IdHelp. The base
 * class carries that referenced record's code and name under the GuiHelpParent prefix, and
 * ViewGuiHelpObject adds two more of its columns. There is no logic and no inheritance between the
 * two classes, so shared members are kept in step by hand.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGuiHelpBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string HelpCode { get; set; }
        public string? Help { get; set; } = null!;
        /// <summary>
        /// IdHelp is non-nullable, so an unset instance reads 0, never null.
        /// </summary>
        public int IdHelp { get; set; }
        public string GuiHelpParentHelpCode { get; set; }
        public string? GuiHelpParentHelp { get; set; } = null!;
        public string? Cmm { get; set; }
        public string? Multicompany { get; set; } = null!;
    }
    public class ViewGuiHelpObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string HelpCode { get; set; }
        public string? Help { get; set; } = null!;
        public int IdHelp { get; set; }
        public string GuiHelpParentHelpCode { get; set; }
        public string? GuiHelpParentHelp { get; set; } = null!;
        /// <summary>
        /// GuiHelpParentIdHelp and GuiHelpParentCmm mirror IdHelp and Cmm under the GuiHelpParent
        /// prefix. The Cmm copy is a non-nullable string, while Cmm itself is string?.
        /// </summary>
        public int GuiHelpParentIdHelp { get; set; }
        public string GuiHelpParentCmm { get; set; }
        public string? Cmm { get; set; }
        public string? Multicompany { get; set; } = null!;
    }
}
