/*
 * Describes an integrated system in short form: its own code and name, its authentication
 * settings, and only the code and name of its authentication type. There is no logic; the values
 * are whatever was assigned.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewSynSystemIntegrateBaseObject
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
        /// <summary>
        /// IdTypeAuthentication is a plain int, so an unset value reads 0 rather than null. The
        /// type's code and name beside it are separate copies and are not looked up from it.
        /// </summary>
        public int IdTypeAuthentication { get; set; }
        public string SynTypeAuthenticationTypeAuthenticationCode { get; set; }
        public string SynTypeAuthenticationTypeAuthentication { get; set; } = null;
        public string Token { get; set; }
        public string MethodAuthenticate { get; set; }
        /// <summary>
        /// Token, MethodAuthenticate and StructureResponseAuthenticate are stored as raw strings;
        /// the class does not parse or check them.
        /// </summary>
        public string StructureResponseAuthenticate { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;

        public ViewSynSystemIntegrateBaseObject() { }
    }
}
