/*
 * Holds one record's values in public read-write auto-properties with no computed members, so no
 * total is derived here from Value and Amount.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class GasDetailExpenseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DetailExpenseCode { get; set; }
        public DateTime DateDd { get; set; }
        /// <summary>
        /// Both are double, so products of them follow binary floating-point rounding, e.g. 0.1 * 3
        /// yields 0.30000000000000004 rather than 0.3.
        /// </summary>
        public double Value { get; set; }
        public double Amount { get; set; }
        public int IdExpense { get; set; }
        public int IdCatalog { get; set; }
        public int IdDocumentExpense { get; set; }
        public string Cmm { get; set; }

        public string DetailExpense { get; set; } = null;
        public GasDetailExpenseObject()
        {

        }
    }
}
