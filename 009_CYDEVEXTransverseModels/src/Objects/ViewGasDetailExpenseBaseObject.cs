/*
 * Holds one expense-detail record in flat auto-properties: the detail's own fields, plus a key and
 * code fields for its expense, catalog entry and expense document. There is no logic, and each
 * related key is a non-nullable int that reads 0 when unset. ViewGasDetailExpenseObject contains
 * every member of this class, plus more, but the two are separate types.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGasDetailExpenseBaseObject
    {
        // Table GasDetailExpense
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
        /// Value and Amount are independent doubles; the class computes no product or total from
        /// them, so a line total must be derived by the caller, for example 12.5 × 4 = 50.
        /// </summary>
        public double Value { get; set; }
        public double Amount { get; set; }
        public int IdExpense { get; set; }
        public string GasExpenseExpenseCode { get; set; }
        public int GasExpenseNumber { get; set; }
        public int IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        public int IdDocumentExpense { get; set; }
        public string DocDocumentExpenseDocumentCode { get; set; }
        public int DocDocumentExpenseDocumentNumber { get; set; }
        public string DetailExpense { get; set; } = null;
        public string GasExpenseExpense { get; set; } = null;
        public string CatCatalogCatalog { get; set; } = null;
        public string CatCatalogCodeInventory { get; set; } = null;
        public string DocDocumentExpenseDocumentExpense { get; set; } = null;
        public string DocDocumentExpensePrefix { get; set; } = null;
        public string DocDocumentExpenseIdentifier { get; set; } = null;

        // Class
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
