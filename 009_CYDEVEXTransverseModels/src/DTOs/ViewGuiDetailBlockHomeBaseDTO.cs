/*
 * Holds one detail row tied by IdBlockHome to a block home. Beside the detail's own settings it
 * carries only that block's code and name, under a GuiBlockHome prefix.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGuiDetailBlockHomeBaseDTO
    {
        // Properties
        public int Id { get; set; }
        public string? DetailBlockHomeCode { get; set; }
        public string? DetailBlockHome { get; set; }
        public int IdBlockHome { get; set; }
        public string? GuiBlockHomeBlockHomeCode { get; set; }
        public string? GuiBlockHomeBlockHome { get; set; }
        public int? TypeField { get; set; }
        public int? Order { get; set; }
        public int? TypeBlockHome { get; set; }
        public int? StrategyDate { get; set; }
        public int? ItemsTab { get; set; }
        public int? PositionTab { get; set; }
        /// <summary>
        /// Non-nullable, unlike Order, so an unset value reads 0 rather than null.
        /// </summary>
        public int OrderResults { get; set; }
        public string? Cmm { get; set; }
    }
}
