/*
 * Mutable data carrier with no logic; the dates are not checked for order, so DateEndDear may
 * precede DateStartDear.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentProjectDTO
    {
        public int Id { get; set; }
        public DateTime DateStartDear { get; set; }
        public DateTime DateEndDear { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable decimal, so a missing budget is null, distinct from 0.
        /// </summary>
        public decimal? Budget { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentProject { get; set; } = null; // Extension
        public string? Name { get; set; } = null; // Extension

    }
}
