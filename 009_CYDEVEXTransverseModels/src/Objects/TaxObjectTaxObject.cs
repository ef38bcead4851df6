/*
 * Describes one tax object as plain settable properties with no behaviour: a table name with
 * table, object and level ints, plus an order.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class TaxObjectTaxObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ObjectTaxCode { get; set; } = null!;
        public string ObjectTax { get; set; } = null!;
        /// <summary>
        /// IdTableTax, IdObjTax and IdLevelTax are non-nullable ints that read 0 when unset.
        /// </summary>
        public int IdTableTax { get; set; }
        public string Table { get; set; } = null!;
        public int IdObjTax { get; set; }
        public int IdLevelTax { get; set; }
        /// <summary>
        /// Order defaults to 0; nothing here sorts by it.
        /// </summary>
        public int Order { get; set; }
        public string? Cmm { get; set; }
    }
}
