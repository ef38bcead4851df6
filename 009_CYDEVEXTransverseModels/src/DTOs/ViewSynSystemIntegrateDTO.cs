/*
 * Carries one record as public auto-properties, with no logic. It adds a SynTypeAuthenticationCmm
 * that ViewSynSystemIntegrateBaseDTO lacks but otherwise repeats that class's properties, without
 * deriving from it. IdTypeAuthentication is a non-nullable int, so an unset value reads as 0. The
 * prefixed code and name beside it read as null.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class DTO ViewSynSystemIntegrateDTO
    /// </summary>
    public class ViewSynSystemIntegrateDTO
    {
        #region Propertys

        /// <summary>
        /// Id unique
        /// </summary>
        public int Id { get; set; }

        #region SynSystemIntegrate

        /// <summary>
        /// Code of SynSystemIntegrate
        /// </summary>
        public string SystemIntegrateCode { get; set; }

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// The CS8618 suppression is limited to this line by the disable/restore pair.
        /// </summary>
        public string SystemIntegrate { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// User of SynSystemIntegrate
        /// </summary>
        public string User { get; set; }

        /// <summary>
        /// UrlAuthenticate of SynSystemIntegrate
        /// </summary>
        public string UrlAuthenticate { get; set; }

        /// <summary>
        /// IdTypeAuthentication
        /// </summary>
        public int IdTypeAuthentication { get; set; }

        /// <summary>
        /// Foranea SynTypeAuthentication
        /// </summary>

        public string SynTypeAuthenticationTypeAuthenticationCode { get; set; } = null;

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// Name paired with SynTypeAuthenticationTypeAuthenticationCode above.
        /// </summary>
        public string SynTypeAuthenticationTypeAuthentication { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// The only property this class has beyond the base class; it is independent of the
        /// record's own Cmm.
        /// </summary>
        public string SynTypeAuthenticationCmm { get; set; }

        /// <summary>
        /// Token of SynSystemIntegrate
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// MethodAuthenticate of SynSystemIntegrate
        /// </summary>
        public string MethodAuthenticate { get; set; }

        /// <summary>
        /// StructureResponseAuthenticate of SynSystemIntegrate
        /// </summary>
        public string StructureResponseAuthenticate { get; set; }

        /// <summary>
        /// The record's own Cmm, null until assigned.
        /// </summary>
        public string Cmm { get; set; }
        #endregion 
        #endregion
    }
}
