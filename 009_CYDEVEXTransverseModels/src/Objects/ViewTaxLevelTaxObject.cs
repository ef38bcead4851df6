/*
 * Describes a tax level in full form. Under the TaxLevelTaxParent prefix, it copies the parent
 * level's table, filter, main column, id, equipment flag and comment, mirroring this row's own
 * columns so both levels can be read from one object. Nothing here keeps those copies in step with
 * IdLevelTax.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewTaxLevelTaxObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string LevelTaxCode { get; set; }
        public string LevelTax { get; set; } = null;
        public int IdLevelTax { get; set; }
        public string TaxLevelTaxParentLevelTaxCode { get; set; }
        public string TaxLevelTaxParentLevelTax { get; set; } = null;
        /// <summary>
        /// The parent's table, filter and main column sit beside this row's own Table, Filter and
        /// ColumnMain, and nothing chooses between the two sets.
        /// </summary>
        public string TaxLevelTaxParentTable { get; set; } = null;
        public string TaxLevelTaxParentFilter { get; set; } = null;
        public string TaxLevelTaxParentColumnMain { get; set; } = null;
        /// <summary>
        /// TaxLevelTaxParentIdLevelTax and TaxLevelTaxParentIsEquipment are non-nullable, so when
        /// the parent values are not filled they read 0 and false.
        /// </summary>
        public int TaxLevelTaxParentIdLevelTax { get; set; }
        public bool TaxLevelTaxParentIsEquipment { get; set; }
        public string TaxLevelTaxParentCmm { get; set; }
        public string Table { get; set; } = null;
        public string Filter { get; set; } = null;
        public string ColumnMain { get; set; } = null;
        public bool IsEquipment { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;

        public ViewTaxLevelTaxObject() { }
    }
}
