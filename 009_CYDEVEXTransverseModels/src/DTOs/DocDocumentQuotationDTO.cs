/*
 * Mutable data carrier with no logic; the Percentage and Value doubles are all nullable, and
 * nothing here computes one from another or ties them to IsAiu.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentQuotationDTO
    {
        public int Id { get; set; }
        /// <summary>
        /// Version and Validity are plain ints with no range check, so 0 or negative values are
        /// accepted.
        /// </summary>
        public int Version { get; set; }
        public int Validity { get; set; }
        public bool IsAiu { get; set; }
        public double? PercentageTo { get; set; }
        public double? PercentageI { get; set; }
        public double? PercentageU { get; set; }
        public double? ValueTo { get; set; }
        public double? ValueI { get; set; }
        public double? ValueU { get; set; }
        public int IdBranch { get; set; }
        public int IdEquipment { get; set; }
        public int IdUserAdviser { get; set; }
        /// <summary>
        /// Email and Phone have no initializer and no ?, so they start as null, just like the
        /// explicitly null extension strings below.
        /// </summary>
        public string Email { get; set; }
        public string Phone { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentQuotation { get; set; } = null; // Extension
        public string? Contact { get; set; } = null; // Extension
        public string? Jobtitle { get; set; } = null; // Extension
        public string? Header { get; set; } = null; // Extension
        public string? Conditions { get; set; } = null; // Extension
        public string? Grades { get; set; } = null; // Extension

    }
}
