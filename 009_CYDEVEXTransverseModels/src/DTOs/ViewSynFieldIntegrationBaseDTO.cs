using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class DTO ViewSynFieldIntegrationBaseDTO
    /// </summary>
    public class ViewSynFieldIntegrationBaseDTO
    {
        #region Propertys

        /// <summary>
        /// Id unique
        /// </summary>
        public int Id { get; set; }

        #region SynFieldIntegration

        /// <summary>
        /// Code of SynFieldIntegration
        /// </summary>
        public string FieldIntegrationCode { get; set; }

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        public string FieldIntegration { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// FieldLocal of SynFieldIntegration
        /// </summary>
        public string FieldLocal { get; set; }

        /// <summary>
        /// Prefix-free, so AutoMapper fills it from a TableAssistant member on the source.
        /// </summary>
        public string TableAssistant { get; set; }

        /// <summary>
        /// FieldLink of SynFieldIntegration
        /// </summary>
        public string FieldLink { get; set; }

        /// <summary>
        /// ValueXdefault of SynFieldIntegration
        /// </summary>
        public string ValueXdefault { get; set; }

        /// <summary>
        /// TypeData of SynFieldIntegration
        /// </summary>
        public int? TypeData { get; set; }

        /// <summary>
        /// Length of SynFieldIntegration
        /// </summary>
        public int? Length { get; set; }

        /// <summary>
        /// IsKey of SynFieldIntegration
        /// </summary>
        public bool? IsKey { get; set; }

        /// <summary>
        /// Order of SynFieldIntegration
        /// </summary>
        public int? Order { get; set; }

        /// <summary>
        /// IdPointIntegration
        /// </summary>
        public int? IdPointIntegration { get; set; }

        /// <summary>
        /// Foranea SynPointIntegration
        /// </summary>

        public string SynPointIntegrationPointIntegrationCode { get; set; } = null;

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// The name of the related point integration; it stays null when IdPointIntegration is
        /// null.
        /// </summary>
        public string SynPointIntegrationPointIntegration { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// Cmm of the field integration itself.
        /// </summary>
        public string Cmm { get; set; }
        #endregion 
        #endregion
    }
}
