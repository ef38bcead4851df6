/*
 * Flat public auto-properties for one record plus a TaxLevelTaxParent-prefixed copy of the same
 * level-tax fields, with no behaviour. The prefixed values are independent of the record's own
 * Table, Filter, ColumnMain and IsEquipment. Setting one never changes its counterpart. Both ids
 * are non-nullable ints that read as 0 when unset, and the bools read as false.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class DTO ViewTaxLevelTaxDTO
    /// </summary>
    public class ViewTaxLevelTaxDTO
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

        /// <summary>
        /// Non-nullable, so an absent parent id reads as 0, not null.
        /// </summary>
        public int TaxLevelTaxParentIdLevelTax { get; set; }

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// CS8618 is suppressed only for this line.
        /// </summary>
        public string LevelTax { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        public string TaxLevelTaxParentLevelTax { get; set; } = null;

        /// <summary>
        /// Independent of the record's own Table below.
        /// </summary>
        public string TaxLevelTaxParentTable { get; set; } = null;

        public string TaxLevelTaxParentFilter { get; set; } = null;

        public string TaxLevelTaxParentColumnMain { get; set; } = null;

        /// <summary>
        /// Non-nullable bool, so an unset value is false.
        /// </summary>
        public bool TaxLevelTaxParentIsEquipment { get; set; } = false;

        /// <summary>
        /// Separate from the record's own Cmm.
        /// </summary>
        public string TaxLevelTaxParentCmm { get; set; } = null;

        /// <summary>
        /// The record's own Table, distinct from TaxLevelTaxParentTable.
        /// </summary>
        public string Table { get; set; } = null;

        public string Filter { get; set; } = null;

        public string ColumnMain { get; set; } = null;

        /// <summary>
        /// IsEquipment of TaxLevelTax
        /// </summary>
        public bool IsEquipment { get; set; } = false;

        /// <summary>
        /// The record's own Cmm, null until assigned.
        /// </summary>
        public string Cmm { get; set; }
        #endregion 
        #endregion
    }
}
