/*
 * Carries one record as public auto-properties with no logic. The TaxLevelTaxParent-prefixed code
 * and name sit beside the record's own IdLevelTax, code, name, Table, Filter and ColumnMain. Apart
 * from the non-nullable IdLevelTax, which reads as 0, and IsEquipment, which reads as false, every
 * property is null when unassigned. ViewTaxLevelTaxDTO repeats these properties instead of
 * inheriting them.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class DTO ViewTaxLevelTaxBaseDTO
    /// </summary>
    public class ViewTaxLevelTaxBaseDTO
    {
        #region Propertys

        /// <summary>
        /// Id unique
        /// </summary>
        public int Id { get; set; }

        #region TaxLevelTax

        /// <summary>
        /// Code of TaxLevelTax
        /// </summary>
        public string LevelTaxCode { get; set; }

        /// <summary>
        /// IdLevelTax
        /// </summary>
        public int IdLevelTax { get; set; }

        /// <summary>
        /// Foranea TaxLevelTax
        /// </summary>

        public string TaxLevelTaxParentLevelTaxCode { get; set; } = null;

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// The CS8618 suppression covers this line only.
        /// </summary>
        public string LevelTax { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// Name paired with TaxLevelTaxParentLevelTaxCode above.
        /// </summary>
        public string TaxLevelTaxParentLevelTax { get; set; } = null;

        /// <summary>
        /// Stored as a plain string; nothing here checks its content.
        /// </summary>
        public string Table { get; set; } = null;

        /// <summary>
        /// A plain string with no parsing or checks in this class.
        /// </summary>
        public string Filter { get; set; } = null;

        public string ColumnMain { get; set; } = null;

        /// <summary>
        /// IsEquipment of TaxLevelTax
        /// </summary>
        public bool IsEquipment { get; set; } = false;

        /// <summary>
        /// Null until assigned.
        /// </summary>
        public string Cmm { get; set; }
        #endregion 
        #endregion
    }
}
