/*
 * Holds a user account: identity and contact strings, login counters and timestamps, cost and
 * commission values, access flags, and integer keys such as IdProfile, IdJobtitle, IdGroup and
 * IdZone. The using directive brings in DateTime. Nullable members read null when unset, while
 * plain int and bool members read 0 and false.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SegUserDTO
    {
        public int Id { get; set; }
        public string UserCode { get; set; } = null!;
        public string User { get; set; } = null!;
        public string Email { get; set; } = null!;
        /// <summary>
        /// Both counters are int?, so null and 0 are different values here.
        /// </summary>
        public int? AttemptsFailed { get; set; }
        public int? NumberIncome { get; set; }
        /// <summary>
        /// DateTime?, so an absent time is null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? DateLastIncomeDh { get; set; }
        public DateTime? DateTriedFailedDh { get; set; }
        public string Name { get; set; }
        public string Profession { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public decimal? CostHour { get; set; }
        public double? PercentageCommission { get; set; }
        public bool? AccessAlive { get; set; }
        public bool? ChangePassword { get; set; }
        public DateTime? DateLastChangePasswordDh { get; set; }
        public bool ApplySurcharge { get; set; }
        public bool Sex { get; set; }
        public int IdProfile { get; set; }
        public int IdJobtitle { get; set; }
        public int IdGroup { get; set; }
        public int IdZone { get; set; }
        public string Identification { get; set; } = null!;
        public int IdUser { get; set; }
        public bool Enabled { get; set; }
        public string IdDevice { get; set; } = null!;
        public string Cmm { get; set; } = null!;
    }
}
