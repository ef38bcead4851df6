/*
 * Holds an expense record as plain get/set properties with no computation.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentExpenseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentExpense { get; set; } = null;
        /// <summary>
        /// Days is not derived from DateDd or any other date here; both keep whatever callers
        /// assign.
        /// </summary>
        public DateTime DateDd { get; set; }
        public int Days { get; set; }
        public string Concept { get; set; } = null;
        /// <summary>
        /// Defaults to false on a new instance.
        /// </summary>
        public bool Consigned { get; set; }
        public int IdUserApplicant { get; set; }
        public string Cmm { get; set; }
    }
}
