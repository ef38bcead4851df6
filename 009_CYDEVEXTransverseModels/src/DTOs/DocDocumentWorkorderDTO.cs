/*
 * Mutable data carrier with no logic or validation: it stores text, dates, percentages, flags and
 * plain int Id fields exactly as callers set them, and it derives nothing.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentWorkorderDTO
    {
        public int Id { get; set; }
        public bool InWorkshop { get; set; }
        /// <summary>
        /// These text fields lack ? but have no initializer, so a new instance holds null in each
        /// until set.
        /// </summary>
        public string DiagnosisInitial { get; set; }
        public string Jobtitle { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string AddressLocation { get; set; }
        public double DurationDear { get; set; }
        /// <summary>
        /// Nullable, unlike DateCommitmentDh, whose unset value reads DateTime.MinValue.
        /// </summary>
        public DateTime? DateWarrantyDd { get; set; }
        public DateTime DateCommitmentDh { get; set; }
        public string Jobs { get; set; }
        public string Recommendations { get; set; }
        public string Commitments { get; set; }
        public string ClaimFactory { get; set; }
        /// <summary>
        /// Three nullable doubles with nothing here making them add up, so any mix, such as 50, 30
        /// and null, is stored.
        /// </summary>
        public double? PercentageClient { get; set; }
        public double? PercentageDistributor { get; set; }
        public double? PercentageMaker { get; set; }
        /// <summary>
        /// Nullable bools with three states: true, false, or null when never set.
        /// </summary>
        public bool? AccordingMaintenanceroutine { get; set; }
        public bool? DistributeCenters { get; set; }
        public int IdTypeService { get; set; }
        public int IdEquipment { get; set; }
        public int IdUserCoordinator { get; set; }
        public int IdReasonCancellation { get; set; }
        public int IdBranch { get; set; }
        public int IdSystem { get; set; }
        public int IdDepartmentRequest { get; set; }
        public int IdContract { get; set; }
        public int IdZone { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentWorkorder { get; set; } = null; // Extension
        public string? ReasonService { get; set; } = null; // Extension
        public string? Contact { get; set; } = null; // Extension
        public string? Phone { get; set; } = null; // Extension

    }
}
