/*
 * Holds one record as public get/set auto-properties with no behaviour. The record pairs a
 * nullable IdPointIntegration and a nullable IdStateTypeDocument, each with a prefixed code and
 * name, and adds a nullable IdRoleState. Because all three ids are int?, any of them can be null.
 * The fuller ViewSynPointIntegrationStateTypeDocumentDTO redeclares these properties without
 * inheriting them.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class DTO ViewSynPointIntegrationStateTypeDocumentBaseDTO
    /// </summary>
    public class ViewSynPointIntegrationStateTypeDocumentBaseDTO
    {
        #region Propertys

        /// <summary>
        /// Id unique
        /// </summary>
        public int Id { get; set; }

        #region SynPointIntegrationStateTypeDocument

        /// <summary>
        /// Id of SynPointIntegrationStateTypeDocument
        /// </summary>
        public int? IdPointIntegration { get; set; }

        /// <summary>
        /// Foranea SynPointIntegration
        /// </summary>

        public string SynPointIntegrationPointIntegrationCode { get; set; } = null;

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        public string PointIntegrationStateTypeDocument { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        public string SynPointIntegrationPointIntegration { get; set; } = null;

        /// <summary>
        /// Id of SynPointIntegrationStateTypeDocument
        /// </summary>
        public int? IdStateTypeDocument { get; set; }

        /// <summary>
        /// Foranea DocStateTypeDocument
        /// </summary>

        public string DocStateTypeDocumentStateTypeDocumentCode { get; set; } = null;

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// Name paired with DocStateTypeDocumentStateTypeDocumentCode just above.
        /// </summary>
        public string DocStateTypeDocumentStateTypeDocument { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// IdRoleState
        /// </summary>
        public int? IdRoleState { get; set; }

        /// <summary>
        /// No initializer, so it reads as null until assigned.
        /// </summary>
        public string Cmm { get; set; }
        #endregion 
        #endregion
    }
}
