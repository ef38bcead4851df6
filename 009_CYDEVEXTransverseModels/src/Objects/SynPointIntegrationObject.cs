/*
 * Describes one integration point as plain settable properties with no logic: local table,
 * condition, consume URL, method and retry settings.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SynPointIntegrationObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string PointIntegrationCode { get; set; } = null!;
        public string PointIntegration { get; set; } = null!;
        public string TableLocal { get; set; } = null!;
        public string Condition { get; set; } = null!;
        public string UrlConsume { get; set; } = null!;
        /// <summary>
        /// IdPointIntegration is an int? separate from Id; nothing here relates the two.
        /// </summary>
        public int? IdPointIntegration { get; set; }
        public int? IdSystemIntegrate { get; set; }
        public string Method { get; set; } = null!;
        /// <summary>
        /// AmountRetries and IntervalRetries are int?, so null differs from 0 and comparisons
        /// against null are false; no unit is fixed here.
        /// </summary>
        public int? AmountRetries { get; set; }
        public int? IntervalRetries { get; set; }
        /// <summary>
        /// CodesRetries is a plain string that starts null; nothing in this class parses it.
        /// </summary>
        public string CodesRetries { get; set; } = null!;
        public string? Cmm { get; set; }
    }
}
