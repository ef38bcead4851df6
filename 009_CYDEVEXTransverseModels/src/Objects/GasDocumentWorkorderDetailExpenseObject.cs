/*
 * Holds four int references alongside the Id, Uid, Eid, user, date and Active members, all as
 * settable auto-properties with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class GasDocumentWorkorderDetailExpenseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Each reference reads 0 until set, and nothing here checks them against each other.
        /// </summary>
        public int IdDetailExpense { get; set; }
        public int IdDocumentWorkorder { get; set; }
        public int IdItemDocument { get; set; }
        public int IdDocumentExpense { get; set; }
        public string Cmm { get; set; }

        public string DocumentWorkorderDetailExpense { get; set; } = null;
        public GasDocumentWorkorderDetailExpenseObject()
        {

        }
    }
}
