/*
 * Holds one set of commission rules: optional discount bounds, an optional percentage, optional
 * flag and level values, and five integer references.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ComCommissionObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string CommissionCode { get; set; }
        /// <summary>
        /// The two bounds are independent nullable doubles, and nothing keeps the minimum at or
        /// below the maximum.
        /// </summary>
        public double? DiscountMaximum { get; set; }
        public double? DiscountMinimum { get; set; }
        public int IdJobtitle { get; set; }
        public int IdSubtypeCatalog { get; set; }
        public bool? Payfor { get; set; }
        public int? BusinessLevel { get; set; }
        /// <summary>
        /// This is a raw double that is neither scaled nor bounded here. Null means unset and
        /// differs from 0.
        /// </summary>
        public double? PercCommission { get; set; }
        public int IdCondition { get; set; }
        public int IdOptionCondition { get; set; }
        public int IdZone { get; set; }
        public string? Cmm { get; set; }

        /// <summary>
        /// It defaults to null; the missing space before null has no effect.
        /// </summary>
        public string? Commission { get; set; } =null;
    }
}
