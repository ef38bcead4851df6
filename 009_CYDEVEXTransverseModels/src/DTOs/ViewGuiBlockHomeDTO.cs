/*
 * Holds one block-home row as auto-properties, identical member for member to
 * ViewGuiBlockHomeBaseDTO but declared on its own. ViewGuiDetailBlockHomeDTO repeats these fields
 * under a GuiBlockHome prefix.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGuiBlockHomeDTO
    {
        // Properties
        public int Id { get; set; }
        public string? BlockHomeCode { get; set; }
        public string? BlockHome { get; set; }
        public string? NameControl { get; set; }
        public string? UrlSearch { get; set; }
        public string? UrlNew { get; set; }
        public string? ColorModule { get; set; }
        public string? Filter { get; set; }
        public int Order { get; set; }
        public bool IsGeneric { get; set; }
        public Boolean? Update { get; set; }
        public string? Cmm { get; set; }
    }
}
