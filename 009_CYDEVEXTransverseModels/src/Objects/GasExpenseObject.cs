/*
 * Holds one record's values in public read-write auto-properties with an empty constructor and no
 * validation.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class GasExpenseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ExpenseCode { get; set; }
        /// <summary>
        /// Number and Days are plain ints with no range check, so they read 0 when unset and accept
        /// negative values.
        /// </summary>
        public int Number { get; set; }
        public DateTime DateDd { get; set; }
        public int Days { get; set; }
        /// <summary>
        /// Value is double, not decimal, so sums of it follow binary floating-point rounding.
        /// </summary>
        public double Value { get; set; }
        public bool Consigned { get; set; }
        public int IdTypeExpense { get; set; }
        public int IdUserApprove { get; set; }
        public int IdUserApplicant { get; set; }
        public int IdStateTypeDocument { get; set; }
        public string Cmm { get; set; }

        public string Expense { get; set; } = null;
        public string Concept { get; set; } = null;
        public GasExpenseObject()
        {

        }
    }
}
