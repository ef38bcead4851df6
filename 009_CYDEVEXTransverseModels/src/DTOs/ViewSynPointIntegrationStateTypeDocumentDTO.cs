/*
 * Flat public auto-properties for one record plus two related ones, with no logic or checks. The
 * SynPointIntegration-prefixed group repeats the point-integration fields under prefixed names.
 * The DocStateTypeDocument-prefixed group adds that record's flags, order, type id, description,
 * color and Cmm. All the base class's properties are redeclared here instead of inherited. The
 * nullable ids read as null when unset, while the non-nullable DocStateTypeDocument values read as
 * false or 0.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class DTO ViewSynPointIntegrationStateTypeDocumentDTO
    /// </summary>
    public class ViewSynPointIntegrationStateTypeDocumentDTO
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
        /// <summary>
        /// The CS8618 suppression applies only between this disable and restore.
        /// </summary>
        public string PointIntegrationStateTypeDocument { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// Name of the SynPointIntegration record, paired with the code above.
        /// </summary>
        public string SynPointIntegrationPointIntegration { get; set; } = null;

        /// <summary>
        /// First of the prefixed point-integration fields; each one is independent of the
        /// like-named properties in other classes.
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
        /// Nullable, so a missing retry count is null, not 0.
        /// </summary>
        public int? SynPointIntegrationAmountRetries { get; set; }

        public int? SynPointIntegrationIntervalRetries { get; set; }

        public string SynPointIntegrationCodesRetries { get; set; }

        /// <summary>
        /// Distinct from DocStateTypeDocumentCmm and from the record's own Cmm.
        /// </summary>
        public string SynPointIntegrationCmm { get; set; }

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
        /// Name paired with DocStateTypeDocumentStateTypeDocumentCode above; the suppression covers
        /// only this line.
        /// </summary>
        public string DocStateTypeDocumentStateTypeDocument { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.


        /// <summary>
        /// This and the flags below are non-nullable bools, so when not assigned they read as
        /// false. The class cannot tell a missing value from a real false.
        /// </summary>
        public bool DocStateTypeDocumentAffectsIndicator { get; set; }

        public bool DocStateTypeDocumentEditDocument { get; set; }

        /// <summary>
        /// Non-nullable int, so an unset order reads as 0.
        /// </summary>
        public int DocStateTypeDocumentOrder { get; set; }

        public bool DocStateTypeDocumentCanReturn { get; set; }

        public bool DocStateTypeDocumentAffectsInventory { get; set; }

        /// <summary>
        /// Also non-nullable, so an unset value reads as 0, unlike the nullable
        /// IdStateTypeDocument.
        /// </summary>
        public int DocStateTypeDocumentIdTypeDocument { get; set; }

        public string DocStateTypeDocumentDescription { get; set; }

        /// <summary>
        /// The only property in this class declared string?, which marks null as an expected value.
        /// </summary>
        public string? DocStateTypeDocumentColor { get; set; } = null;

        public bool DocStateTypeDocumentObservationsMandatory { get; set; }

        public bool DocStateTypeDocumentReasonMandatory { get; set; }

        /// <summary>
        /// Separate from the record's own Cmm at the end.
        /// </summary>
        public string DocStateTypeDocumentCmm { get; set; }

        /// <summary>
        /// IdRoleState
        /// </summary>
        public int? IdRoleState { get; set; }

        /// <summary>
        /// The record's own Cmm, with no initializer.
        /// </summary>
        public string Cmm { get; set; }
        #endregion 
        #endregion
    }
}
