/*
 * Holds one row linking two integer references with a flag and optional quantity, unit value and
 * total, plus Observations. It does no arithmetic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DisEventCatalogObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public bool EquipmentAssistant { get; set; }
        public double? Amount { get; set; }
        public double? ValueUnitary { get; set; }
        /// <summary>
        /// Total is stored, not computed. With Amount 2 and ValueUnitary 5 it stays null, or
        /// whatever was assigned, rather than becoming 10.
        /// </summary>
        public double? Total { get; set; }
        public int IdEvent { get; set; }
        public int IdCatalog { get; set; }
        public string? Cmm { get; set; }

        public string? EventCatalog { get; set; } = null;
        public string? Observations { get; set; } = null;
    }
}
