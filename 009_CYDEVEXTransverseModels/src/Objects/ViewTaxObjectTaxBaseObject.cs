/*
 * Describes, in short form, a row that ties a table and an object to a tax level with an order. It
 * holds its own code and name, the table id and name, the object id, and the level's id, code and
 * name, all as plain auto-properties.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewTaxObjectTaxBaseObject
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
        public string Table { get; set; } = null;
        /// <summary>
        /// IdTableTax, IdObjTax and IdLevelTax are all non-nullable ints, so any link left unset
        /// reads 0.
        /// </summary>
        public int IdObjTax { get; set; }
        public int IdLevelTax { get; set; }
        public string TaxLevelTaxLevelTaxCode { get; set; }
        public string TaxLevelTaxLevelTax { get; set; } = null;
        /// <summary>
        /// Order is a plain int with no range check; this class does not handle duplicates or
        /// negative values.
        /// </summary>
        public int Order { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;

        public ViewTaxObjectTaxBaseObject() { }
    }
}
