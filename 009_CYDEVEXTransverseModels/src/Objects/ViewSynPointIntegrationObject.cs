/*
 * Describes an integration point in full form, with three groups of plain auto-properties. The
 * first is the point's own columns. The second repeats those columns for a parent point under the
 * SynPointIntegrationParent prefix. The third copies the integrated system's columns under the
 * SynSystemIntegrate prefix; these match the same-named members of ViewSynSystemIntegrateObject.
 * Nothing validates the values or ties an Id field to its copied columns.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewSynPointIntegrationObject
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
        public int? IdPointIntegration { get; set; }
        public string SynPointIntegrationParentPointIntegrationCode { get; set; }
        /// <summary>
        /// The parent block repeats the point's own table, condition, URL, method, retry and
        /// comment columns one by one. This lets a reader get both levels from one object.
        /// </summary>
        public string SynPointIntegrationParentPointIntegration { get; set; } = null;
        public string SynPointIntegrationParentTableLocal { get; set; }
        public string SynPointIntegrationParentCondition { get; set; }
        public string SynPointIntegrationParentUrlConsume { get; set; }
        public int? SynPointIntegrationParentIdPointIntegration { get; set; }
        public int? SynPointIntegrationParentIdSystemIntegrate { get; set; }
        public string SynPointIntegrationParentMethod { get; set; }
        public int? SynPointIntegrationParentAmountRetries { get; set; }
        public int? SynPointIntegrationParentIntervalRetries { get; set; }
        public string SynPointIntegrationParentCodesRetries { get; set; }
        public string SynPointIntegrationParentCmm { get; set; }
        /// <summary>
        /// IdSystemIntegrate is nullable, but SynSystemIntegrateIdTypeAuthentication is a plain
        /// int. So when no system values are filled, the id reads null while the copied
        /// authentication type id reads 0.
        /// </summary>
        public int? IdSystemIntegrate { get; set; }
        public string SynSystemIntegrateSystemIntegrateCode { get; set; }
        public string SynSystemIntegrateSystemIntegrate { get; set; } = null;
        /// <summary>
        /// The copied user, password, URL, type id, token, method and response structure correspond
        /// to members of ViewSynSystemIntegrateObject that lack the SynSystemIntegrate prefix. The
        /// copies are stored as given.
        /// </summary>
        public string SynSystemIntegrateUser { get; set; }
        public string SynSystemIntegratePassword { get; set; }
        public string SynSystemIntegrateUrlAuthenticate { get; set; }
        public int SynSystemIntegrateIdTypeAuthentication { get; set; }
        public string SynSystemIntegrateToken { get; set; }
        public string SynSystemIntegrateMethodAuthenticate { get; set; }
        public string SynSystemIntegrateStructureResponseAuthenticate { get; set; }
        public string SynSystemIntegrateCmm { get; set; }
        public string Method { get; set; }
        /// <summary>
        /// The point's own retry settings are kept separate from the SynPointIntegrationParent
        /// retry values, and nothing here chooses between them.
        /// </summary>
        public int? AmountRetries { get; set; }
        public int? IntervalRetries { get; set; }
        public string CodesRetries { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;

        /// <summary>
        /// The parameterless constructor sets nothing beyond the property initializers, so the
        /// object is filled by creating it and then assigning properties.
        /// </summary>
        public ViewSynPointIntegrationObject() { }
    }
}
