/*
 * Mutable data carrier of auto-properties with no logic or validation; a missing end date is
 * represented by a null DateFinalDd.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DisWorkDTO
    {
        public int Id { get; set; }
        public string WorkCode { get; set; }
        public DateTime DateInitialDd { get; set; }
        public DateTime? DateFinalDd { get; set; }
        public int IdBranch { get; set; }
        public string? Cmm { get; set; }

        public string? Work { get; set; } = null; // Extension

    }


}
