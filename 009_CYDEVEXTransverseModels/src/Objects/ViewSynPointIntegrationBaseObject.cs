/*
 * Describes an integration point in short form, with only the code and name of the parent point
 * and of the integrated system. ViewSynPointIntegrationObject copies many more columns from both.
 * No member has logic, so each value is exactly what the caller or a mapper assigned.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewSynPointIntegrationBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string PointIntegrationCode { get; set; }
        public string PointIntegration { get; set; } = null;
        public string TableLocal { get; set; }
        public string Condition { get; set; }
        public string UrlConsume { get; set; }
        /// <summary>
        /// If IdPointIntegration is null, nothing clears the parent code and name strings beside
        /// it; they keep whatever was assigned.
        /// </summary>
        public int? IdPointIntegration { get; set; }
        public string SynPointIntegrationParentPointIntegrationCode { get; set; }
        public string SynPointIntegrationParentPointIntegration { get; set; } = null;
        public int? IdSystemIntegrate { get; set; }
        public string SynSystemIntegrateSystemIntegrateCode { get; set; }
        public string SynSystemIntegrateSystemIntegrate { get; set; } = null;
        public string Method { get; set; }
        /// <summary>
        /// AmountRetries and IntervalRetries are nullable ints with no range check, so null, zero
        /// and negative values all pass through unchanged.
        /// </summary>
        public int? AmountRetries { get; set; }
        public int? IntervalRetries { get; set; }
        public string CodesRetries { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;

        public ViewSynPointIntegrationBaseObject() { }
    }
}
