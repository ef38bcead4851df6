/*
 * Data holder with no logic. Value is double?, so null means not set, distinct from 0, and no unit
 * or scale is applied here.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenTax
    /// </summary>
    public class GenTaxObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TaxCode { get; set; }
        /// <summary>
        /// Tax starts as null via null!.
        /// </summary>
        public string Tax { get; set; } = null!;
        public double? Value { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
