/*
 * Holds one record as public auto-properties, with no logic or validation. IdPointIntegration is a
 * plain int here, so an unset value reads as 0, not null, unlike the nullable ids in the other
 * point-integration classes. ViewSynPointIntegrationTableDTO repeats these properties without
 * deriving from this class.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class DTO ViewSynPointIntegrationTableBaseDTO
    /// </summary>
    public class ViewSynPointIntegrationTableBaseDTO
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
        /// <summary>
        /// CS8618 is suppressed only for this line.
        /// </summary>
        public string PointIntegrationTable { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// Name of the SynPointIntegration record, paired with its code above.
        /// </summary>
        public string SynPointIntegrationPointIntegration { get; set; } = null;

        /// <summary>
        /// Null until assigned.
        /// </summary>
        public string Cmm { get; set; }
        /// <summary>
        /// Explicitly initialised to null, the same value an unassigned string already has.
        /// </summary>
        public string Table { get; set; } = null;
        #endregion 
        #endregion
    }
}
