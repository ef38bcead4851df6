/*
 * Carries one record as public get/set auto-properties, with no constructor or checks, so every
 * value is whatever the caller assigned. Next to its own fields it holds only code and name pairs
 * for two other records. Those are a SynPointIntegrationParent-prefixed pair beside
 * IdPointIntegration and a SynSystemIntegrate-prefixed pair beside IdSystemIntegrate. The larger
 * ViewSynPointIntegrationDTO repeats all of these and adds more, but neither class derives from
 * the other, so each change has to be made in both. Both ids are nullable, so a missing link reads
 * as null rather than 0.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class DTO ViewSynPointIntegrationBaseDTO
    /// </summary>
    public class ViewSynPointIntegrationBaseDTO
    {
        #region Propertys

        /// <summary>
        /// Id unique
        /// </summary>
        public int Id { get; set; }

        #region SynPointIntegration

        /// <summary>
        /// Code of SynPointIntegration
        /// </summary>
        public string PointIntegrationCode { get; set; }

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// The CS8618 suppression covers only the lines between this disable and its restore.
        /// </summary>
        public string PointIntegration { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// TableLocal of SynPointIntegration
        /// </summary>
        public string TableLocal { get; set; }

        /// <summary>
        /// Condition of SynPointIntegration
        /// </summary>
        public string Condition { get; set; }

        /// <summary>
        /// UrlConsume of SynPointIntegration
        /// </summary>
        public string UrlConsume { get; set; }

        /// <summary>
        /// IdPointIntegration
        /// </summary>
        public int? IdPointIntegration { get; set; }

        /// <summary>
        /// Foranea SynPointIntegration
        /// </summary>

        public string SynPointIntegrationParentPointIntegrationCode { get; set; } = null;

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// Only the code and name of the Parent-prefixed record are kept here. Its TableLocal,
        /// Condition and retry values exist only in ViewSynPointIntegrationDTO.
        /// </summary>
        public string SynPointIntegrationParentPointIntegration { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// IdSystemIntegrate
        /// </summary>
        public int? IdSystemIntegrate { get; set; }

        /// <summary>
        /// Foranea SynSystemIntegrate
        /// </summary>

        public string SynSystemIntegrateSystemIntegrateCode { get; set; } = null;

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// Code and name only. The User, Password and authentication properties with this prefix
        /// appear in ViewSynPointIntegrationDTO, not here.
        /// </summary>
        public string SynSystemIntegrateSystemIntegrate { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// Method of SynPointIntegration
        /// </summary>
        public string Method { get; set; }

        /// <summary>
        /// AmountRetries of SynPointIntegration
        /// </summary>
        public int? AmountRetries { get; set; }

        /// <summary>
        /// IntervalRetries of SynPointIntegration
        /// </summary>
        public int? IntervalRetries { get; set; }

        /// <summary>
        /// CodesRetries of SynPointIntegration
        /// </summary>
        public string CodesRetries { get; set; }

        /// <summary>
        /// No initializer, so it is null until assigned.
        /// </summary>
        public string Cmm { get; set; }
        #endregion 
        #endregion
    }
}
