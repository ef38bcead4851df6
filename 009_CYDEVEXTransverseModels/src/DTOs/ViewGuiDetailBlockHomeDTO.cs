/*
 * Extends the shape of ViewGuiDetailBlockHomeBaseDTO without inheriting from it. It adds every
 * ViewGuiBlockHomeDTO member except Id under a GuiBlockHome prefix, so the detail row and its full
 * block home travel as one flat object.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGuiDetailBlockHomeDTO
    {
        // Properties
        public int Id { get; set; }
        public string? DetailBlockHomeCode { get; set; }
        public string? DetailBlockHome { get; set; }
        /// <summary>
        /// Holds the block home's id; there is no GuiBlockHomeId member.
        /// </summary>
        public int IdBlockHome { get; set; }
        public string? GuiBlockHomeBlockHomeCode { get; set; }
        public string? GuiBlockHomeBlockHome { get; set; }
        public string? GuiBlockHomeNameControl { get; set; }
        public string? GuiBlockHomeUrlSearch { get; set; }
        public string? GuiBlockHomeUrlNew { get; set; }
        public string? GuiBlockHomeColorModule { get; set; }
        public string? GuiBlockHomeFilter { get; set; }
        /// <summary>
        /// GuiBlockHomeOrder is a non-nullable int while the detail's own Order is int?, so the two
        /// are not interchangeable without a null check.
        /// </summary>
        public int GuiBlockHomeOrder { get; set; }
        public bool GuiBlockHomeIsGeneric { get; set; }
        public Boolean? GuiBlockHomeUpdate { get; set; }
        public string? GuiBlockHomeCmm { get; set; }
        public int? TypeField { get; set; }
        public int? Order { get; set; }
        public int? TypeBlockHome { get; set; }
        public int? StrategyDate { get; set; }
        public int? ItemsTab { get; set; }
        public int? PositionTab { get; set; }
        public int OrderResults { get; set; }
        public string? Cmm { get; set; }
    }
}
