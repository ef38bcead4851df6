/*
 * Holds catalog line values for a work as independent properties; no code here derives one value
 * from another.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DisWorkCatalogObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public double Amount { get; set; }
        public string WorkCatalog { get; set; } = null;
        public double ValueUnitary { get; set; }
        /// <summary>
        /// Total is not computed from Amount and ValueUnitary: with Amount 3 and ValueUnitary 2.5
        /// it stays 0 until a caller sets 7.5 itself.
        /// </summary>
        public double Total { get; set; }
        public double AverageDay { get; set; }
        public int IdWork { get; set; }
        public int IdCatalog { get; set; }
        /// <summary>
        /// Null here means no bound was given; nothing checks that ValueMinimum is at most
        /// ValueMaximum.
        /// </summary>
        public double? ValueMaximum { get; set; }
        public double? ValueMinimum { get; set; }
        public string Cmm { get; set; }
    }
}
