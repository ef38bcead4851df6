/*
 * Describes the object-tax row in full form. Under the TaxLevelTax prefix, it adds the tax level's
 * table, filter, main column, id, equipment flag and comment, the same columns
 * ViewTaxLevelTaxBaseObject keeps without a prefix. All members are auto-properties, and the
 * copies are never derived from IdLevelTax.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewTaxObjectTaxObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ObjectTaxCode { get; set; }
        public string ObjectTax { get; set; } = null;
        public int IdTableTax { get; set; }
        /// <summary>
        /// This row's Table and the copied TaxLevelTaxTable are independent properties, and nothing
        /// keeps them equal or different.
        /// </summary>
        public string Table { get; set; } = null;
        public int IdObjTax { get; set; }
        public int IdLevelTax { get; set; }
        public string TaxLevelTaxLevelTaxCode { get; set; }
        public string TaxLevelTaxLevelTax { get; set; } = null;
        public string TaxLevelTaxTable { get; set; } = null;
        public string TaxLevelTaxFilter { get; set; } = null;
        public string TaxLevelTaxColumnMain { get; set; } = null;
        /// <summary>
        /// TaxLevelTaxIdLevelTax is a separate copied value beside IdLevelTax; both are
        /// non-nullable and read 0 when unset.
        /// </summary>
        public int TaxLevelTaxIdLevelTax { get; set; }
        public bool TaxLevelTaxIsEquipment { get; set; }
        public string TaxLevelTaxCmm { get; set; }
        public int Order { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;

        public ViewTaxObjectTaxObject() { }
    }
}
