/*
 * Holds one record's values in public read-write auto-properties; unset members keep C# defaults
 * and nothing validates them.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class EquRentalObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string RentalCode { get; set; }
        /// <summary>
        /// DateCommitmentDd cannot be null and reads 0001-01-01 when unset, whereas DateEndDd below
        /// is DateTime? and can stay empty.
        /// </summary>
        public DateTime DateCommitmentDd { get; set; }
        public int IdBranch { get; set; }
        public int IdThird { get; set; }
        public int IdSubtypeDocument { get; set; }
        public DateTime? DateEndDd { get; set; }
        public bool MonthDefeated { get; set; }
        /// <summary>
        /// RentalNumber is a plain int with no uniqueness or sequence rule here; it reads 0 until
        /// set.
        /// </summary>
        public int RentalNumber { get; set; }
        public string Observations { get; set; }
        public int IdDocument { get; set; }
        public string Cmm { get; set; }

        public string Rental { get; set; } = null;
        public EquRentalObject()
        {

        }
    }
}
