/*
 * Mutable data carrier with no logic; DateEndDd is nullable, so an open end is null, and the two
 * bools read false until set.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentRentalDTO
    {
        public int Id { get; set; }
        public DateTime? DateEndDd { get; set; }
        public bool MonthDefeated { get; set; }
        public string Observations { get; set; }
        public bool ExecuteReturn { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentRental { get; set; } = null; // Extension

    }


}
