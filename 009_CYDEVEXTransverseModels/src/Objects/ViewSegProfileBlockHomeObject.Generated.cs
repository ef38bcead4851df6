/*
 * Holds a flat set of settable properties with no behaviour. It extends
 * ViewSegProfileBlockHomeBaseObject's member list with the remaining SegProfile values, which
 * mirror ViewSegProfileObject, and with further GuiBlockHome values. No inheritance joins these
 * classes, so each one is filled on its own.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Represents the ViewSegProfileBlockHomeObject 
/// </summary>
public class ViewSegProfileBlockHomeObject
{
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdProfile { get; set; }
        public string SegProfileProfileCode { get; set; }
        public string SegProfileDescription { get; set; }
        public bool? SegProfileShowButtons { get; set; }
        public bool? SegProfileForClient { get; set; }
        public bool? SegProfileForSupplier { get; set; }
        public string SegProfileCmm { get; set; }
        public int IdBlockHome { get; set; }
        public string GuiBlockHomeBlockHomeCode { get; set; }
        /// <summary>
        /// Plain int, so an order that is never set reads as 0, the same as an explicit 0.
        /// </summary>
        public int GuiBlockHomeOrder { get; set; }
        public bool GuiBlockHomeIsGeneric { get; set; }
        /// <summary>
        /// Nullable, unlike GuiBlockHomeIsGeneric just above, so null is a distinct third state.
        /// </summary>
        public bool? GuiBlockHomeUpdate { get; set; }
        public string GuiBlockHomeCmm { get; set; }
        public string Cmm { get; set; }
        public string? ProfileBlockHome { get; set; } = null;
        public string? SegProfileProfile { get; set; } = null;
        public string? GuiBlockHomeBlockHome { get; set; } = null;
        /// <summary>
        /// These strings start null and stay null until set, so code that reads them has to allow
        /// for that.
        /// </summary>
        public string? GuiBlockHomeNameControl { get; set; } = null;
        public string? GuiBlockHomeUrlSearch { get; set; } = null;
        public string? GuiBlockHomeUrlNew { get; set; } = null;
        public string? GuiBlockHomeColorModule { get; set; } = null;
        public string? GuiBlockHomeFilter { get; set; } = null;
        public string? Multicompany { get; set; } = null;
}
