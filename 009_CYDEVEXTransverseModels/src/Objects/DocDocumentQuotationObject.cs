/*
 * Holds a quotation's version, validity, contact details, header text and optional percentages and
 * values as plain properties with no methods.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentQuotationObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentQuotation { get; set; } = null;
        /// <summary>
        /// Version and Validity are plain ints that read 0 until set.
        /// </summary>
        public int Version { get; set; }
        public int Validity { get; set; }
        /// <summary>
        /// Nothing here ties IsAiu to the six nullable fields below; they can be filled or null
        /// whatever the flag holds.
        /// </summary>
        public bool IsAiu { get; set; }
        /// <summary>
        /// Each percentage and value is stored on its own, so no value is computed from its
        /// percentage; null marks one never set, which differs from 0.
        /// </summary>
        public double? PercentageTo { get; set; }
        public double? PercentageI { get; set; }
        public double? PercentageU { get; set; }
        public double? ValueTo { get; set; }
        public double? ValueI { get; set; }
        public double? ValueU { get; set; }
        public string Contact { get; set; } = null;
        public string Jobtitle { get; set; } = null;
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Header { get; set; } = null;
        public string Conditions { get; set; } = null;
        public string Grades { get; set; } = null;
        public int IdBranch { get; set; }
        public int IdEquipment { get; set; }
        public int IdUserAdviser { get; set; }
        public string Cmm { get; set; }
    }
}
