/*
 * Mutable data carrier with no logic; Days is stored as given and is not derived from DateDd or
 * any other date.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentExpenseDTO
    {
        public int Id { get; set; }
        public DateTime DateDd { get; set; }
        public int Days { get; set; }
        public bool Consigned { get; set; }
        public int IdUserApplicant { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentExpense { get; set; } = null; // Extension
        public string? Concept { get; set; } = null; // Extension

    }


}
