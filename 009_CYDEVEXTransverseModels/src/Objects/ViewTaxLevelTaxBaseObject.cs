/*
 * Describes a tax level in short form: its own code and name, a parent level's id, code and name,
 * and table, filter, main column and equipment flag values. All members are plain auto-properties
 * with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewTaxLevelTaxBaseObject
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
        /// <summary>
        /// IdLevelTax is a plain int, so an unset value reads 0. The TaxLevelTaxParent code and
        /// name beside it are separate copies and are not looked up from it.
        /// </summary>
        public int IdLevelTax { get; set; }
        public string TaxLevelTaxParentLevelTaxCode { get; set; }
        public string TaxLevelTaxParentLevelTax { get; set; } = null;
        public string Table { get; set; } = null;
        /// <summary>
        /// Table, Filter and ColumnMain are stored as given; the class does not check, combine or
        /// quote them.
        /// </summary>
        public string Filter { get; set; } = null;
        public string ColumnMain { get; set; } = null;
        public bool IsEquipment { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;

        public ViewTaxLevelTaxBaseObject() { }
    }
}
