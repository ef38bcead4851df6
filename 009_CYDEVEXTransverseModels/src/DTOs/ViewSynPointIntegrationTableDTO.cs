/*
 * Flat public auto-properties for one record plus a SynPointIntegration-prefixed copy of the
 * point-integration fields, with no behaviour or checks. IdPointIntegration is a non-nullable int,
 * so when unset it reads as 0. The prefixed SynPointIntegrationIdPointIntegration is int? and
 * reads as null. The class redeclares ViewSynPointIntegrationTableBaseDTO's properties instead of
 * inheriting them.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class DTO ViewSynPointIntegrationTableDTO
    /// </summary>
    public class ViewSynPointIntegrationTableDTO
    {
        #region Propertys

        /// <summary>
        /// Id unique
        /// </summary>
        public int Id { get; set; }

        #region SynPointIntegrationTable

        /// <summary>
        /// Code of SynPointIntegrationTable
        /// </summary>
        public string PointIntegrationTableCode { get; set; }

        /// <summary>
        /// Id of SynPointIntegrationTable
        /// </summary>
        public int IdPointIntegration { get; set; }

        /// <summary>
        /// Foranea SynPointIntegration
        /// </summary>

        public string SynPointIntegrationPointIntegrationCode { get; set; } = null;

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        public string PointIntegrationTable { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// Name paired with SynPointIntegrationPointIntegrationCode.
        /// </summary>
        public string SynPointIntegrationPointIntegration { get; set; } = null;

        /// <summary>
        /// First of the prefixed point-integration fields; nothing here syncs them with any other
        /// class.
        /// </summary>
        public string SynPointIntegrationTableLocal { get; set; }

        public string SynPointIntegrationCondition { get; set; }

        public string SynPointIntegrationUrlConsume { get; set; }

        /// <summary>
        /// Foranea SynPointIntegrationIdPointIntegration
        /// </summary>
        public int? SynPointIntegrationIdPointIntegration { get; set; } = null;

        /// <summary>
        /// Foranea SynPointIntegrationIdSystemIntegrate
        /// </summary>
        public int? SynPointIntegrationIdSystemIntegrate { get; set; } = null;


        public string SynPointIntegrationMethod { get; set; }

        /// <summary>
        /// Nullable, so an absent retry count stays null.
        /// </summary>
        public int? SynPointIntegrationAmountRetries { get; set; }

        public int? SynPointIntegrationIntervalRetries { get; set; }

        public string SynPointIntegrationCodesRetries { get; set; }

        /// <summary>
        /// Separate from the record's own Cmm.
        /// </summary>
        public string SynPointIntegrationCmm { get; set; }

        /// <summary>
        /// The record's own Cmm, null until assigned.
        /// </summary>
        public string Cmm { get; set; }
        /// <summary>
        /// Same default as leaving it uninitialised: null.
        /// </summary>
        public string Table { get; set; } = null;
        #endregion 
        #endregion
    }
}
