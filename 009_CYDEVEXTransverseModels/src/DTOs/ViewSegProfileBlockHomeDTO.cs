/*
 * Holds every property of ViewSegProfileBlockHomeBaseDTO, flattened into one object. It adds the
 * linked profile's SegProfile columns and the home block's GuiBlockHome columns, such as control
 * name, URLs, color, filter and order. There is no logic or inheritance.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    using System;
    
    public partial class ViewSegProfileBlockHomeDTO
    {
        public int Id { get; set; }
        public string ProfileBlockHome { get; set; } = null;
        public int IdProfile { get; set; }
        public string SegProfileProfile { get; set; } = null;
        public string SegProfileProfileCode { get; set; }
        public string SegProfileDescription { get; set; }
        /// <summary>
        /// The profile flags are nullable bools, so each can be left unknown instead of false.
        /// </summary>
        public Nullable<bool> SegProfileShowButtons { get; set; }
        public Nullable<bool> SegProfileForClient { get; set; }
        public Nullable<bool> SegProfileForSupplier { get; set; }
        public string SegProfileCmm { get; set; }
        public int IdBlockHome { get; set; }
        public string GuiBlockHomeBlockHome { get; set; } = null;
        public string GuiBlockHomeBlockHomeCode { get; set; }
        public string GuiBlockHomeNameControl { get; set; } = null;
        public string GuiBlockHomeUrlSearch { get; set; } = null;
        public string GuiBlockHomeUrlNew { get; set; } = null;
        public string GuiBlockHomeColorModule { get; set; } = null;
        public string GuiBlockHomeFilter { get; set; } = null;
        /// <summary>
        /// Order is a plain int that reads as 0 when unset, and nothing here enforces uniqueness.
        /// </summary>
        public int GuiBlockHomeOrder { get; set; }
        public bool GuiBlockHomeIsGeneric { get; set; }
        /// <summary>
        /// GuiBlockHomeUpdate is nullable while GuiBlockHomeIsGeneric is not, so only IsGeneric
        /// reads as false when unset.
        /// </summary>
        public Nullable<bool> GuiBlockHomeUpdate { get; set; }
        public string GuiBlockHomeCmm { get; set; }
        public string Cmm { get; set; }
    }
}
