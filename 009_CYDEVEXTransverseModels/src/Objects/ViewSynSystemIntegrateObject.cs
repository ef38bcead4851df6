/*
 * Describes an integrated system in full form. It has the same members as
 * ViewSynSystemIntegrateBaseObject plus the authentication type's comment. Its authentication
 * members are the values ViewSynPointIntegrationObject carries under the SynSystemIntegrate
 * prefix. Every member is a plain auto-property.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewSynSystemIntegrateObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string SystemIntegrateCode { get; set; }
        public string SystemIntegrate { get; set; } = null;
        public string User { get; set; }
        public string Password { get; set; }
        public string UrlAuthenticate { get; set; }
        public int IdTypeAuthentication { get; set; }
        public string SynTypeAuthenticationTypeAuthenticationCode { get; set; }
        public string SynTypeAuthenticationTypeAuthentication { get; set; } = null;
        /// <summary>
        /// SynTypeAuthenticationCmm is the one member this form adds over the base form. As a plain
        /// property, it does not follow later changes to the authentication type.
        /// </summary>
        public string SynTypeAuthenticationCmm { get; set; }
        public string Token { get; set; }
        public string MethodAuthenticate { get; set; }
        public string StructureResponseAuthenticate { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;

        public ViewSynSystemIntegrateObject() { }
    }
}
