/*
 * Holds rental details as plain properties without logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentRentalObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentRental { get; set; } = null;
        /// <summary>
        /// Nullable, so null means no end date is stored.
        /// </summary>
        public DateTime? DateEndDd { get; set; }
        /// <summary>
        /// Both flags default to false and are set independently of the end date.
        /// </summary>
        public bool MonthDefeated { get; set; }
        public string Observations { get; set; }
        public bool ExecuteReturn { get; set; }
        public string Cmm { get; set; }
    }
}
