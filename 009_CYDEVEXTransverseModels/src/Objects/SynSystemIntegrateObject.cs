/*
 * Holds one external system's connection settings as plain settable properties with no logic:
 * credentials, authentication URL and method, token and response structure.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SynSystemIntegrateObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string SystemIntegrateCode { get; set; } = null!;
        public string SystemIntegrate { get; set; } = null!;
        /// <summary>
        /// User, Password and Token are non-nullable strings that start null until assigned.
        /// </summary>
        public string User { get; set; } = null!;
        public string Password { get; set; } = null!;
        public string UrlAuthenticate { get; set; } = null!;
        /// <summary>
        /// IdTypeAuthentication is a plain int defaulting to 0; nothing in this class links it to a
        /// SynTypeAuthenticationObject instance.
        /// </summary>
        public int IdTypeAuthentication { get; set; }
        public string Token { get; set; } = null!;
        public string MethodAuthenticate { get; set; } = null!;
        public string StructureResponseAuthenticate { get; set; } = null!;
        public string? Cmm { get; set; }
    }
}
