/*
 * Holds one record's values in settable auto-properties; apart from an empty constructor it has no
 * behavior, and unset members keep C# defaults.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class GasTypeExpenseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TypeExpenseCode { get; set; }
        public string Cmm { get; set; }

        /// <summary>
        /// The explicit null here matches a string's default.
        /// </summary>
        public string TypeExpense { get; set; } = null;
        public GasTypeExpenseObject()
        {

        }
    }
}
