/*
 * Carries one record as public auto-properties with no logic or validation. The three ids and
 * Order are non-nullable ints and read as 0 when unset. Beside them sits a TaxLevelTax-prefixed
 * group of fields for the record named alongside IdLevelTax. The class redeclares
 * ViewTaxObjectTaxBaseDTO's properties and adds that group, without inheriting from it.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class DTO ViewTaxObjectTaxDTO
    /// </summary>
    public class ViewTaxObjectTaxDTO
    {
        #region Propertys

        /// <summary>
        /// Id unique
        /// </summary>
        public int Id { get; set; }

        #region TaxObjectTax

        /// <summary>
        /// Code of TaxObjectTax
        /// </summary>
        public string ObjectTaxCode { get; set; }

        /// <summary>
        /// IdTableTax
        /// </summary>
        public int IdTableTax { get; set; }

        /// <summary>
        /// IdObjTax
        /// </summary>
        public int IdObjTax { get; set; }

        /// <summary>
        /// IdLevelTax
        /// </summary>
        public int IdLevelTax { get; set; }

        /// <summary>
        /// Foranea TaxLevelTax
        /// </summary>

        public string TaxLevelTaxLevelTaxCode { get; set; } = null;

        /// <summary>
        /// Non-nullable, so it reads as 0 when not assigned.
        /// </summary>
        public int TaxLevelTaxIdLevelTax { get; set; }

        /// <summary>
        /// Explicitly false, the same as a bool's default.
        /// </summary>
        public bool TaxLevelTaxIsEquipment { get; set; } = false;

        /// <summary>
        /// Separate from the record's own Cmm at the end.
        /// </summary>
        public string TaxLevelTaxCmm { get; set; } = null;

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        public string ObjectTax { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// The record's own Table, independent of TaxLevelTaxTable below.
        /// </summary>
        public string Table { get; set; } = null;

        public string TaxLevelTaxLevelTax { get; set; } = null;

        /// <summary>
        /// Prefixed copy kept apart from Table above; nothing here keeps the two in step.
        /// </summary>
        public string TaxLevelTaxTable { get; set; } = null;

        public string TaxLevelTaxFilter { get; set; } = null;

        public string TaxLevelTaxColumnMain { get; set; } = null;

        /// <summary>
        /// Order of TaxObjectTax
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// The record's own Cmm, null until assigned.
        /// </summary>
        public string Cmm { get; set; }
        #endregion 
        #endregion
    }
}
