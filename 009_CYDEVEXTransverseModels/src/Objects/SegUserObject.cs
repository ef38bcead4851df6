/*
 * Holds one user entry as plain mutable properties: login counters and dates, personal strings,
 * cost values, flags and link ints. No property checks or derives another, so any consistency
 * between them, such as counters and their dates, depends on the code that sets them.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SegUserObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string UserCode { get; set; } = null!;
        public string User { get; set; } = null!;
        public string? Email { get; set; }
        /// <summary>
        /// AttemptsFailed and NumberIncome are int?; incrementing a null value with ++ leaves it
        /// null, so callers start from 0 explicitly.
        /// </summary>
        public int? AttemptsFailed { get; set; }
        public int? NumberIncome { get; set; }
        /// <summary>
        /// These DateTime? values are null when no event is recorded, unlike the non-nullable
        /// creation and modification dates, which default to DateTime.MinValue.
        /// </summary>
        public DateTime? DateLastIncomeDh { get; set; }
        public DateTime? DateTriedFailedDh { get; set; }
        public string Password { get; set; } = null!;
        public string Name { get; set; } = null!;
        public string Profession { get; set; } = null!;
        public string Address { get; set; } = null!;
        public string Phone { get; set; } = null!;
        /// <summary>
        /// CostHour is decimal?, base-10 and exact for values such as 0.1, while
        /// PercentageCommission is double?, binary floating point, so 0.1 + 0.2 there is not
        /// exactly 0.3.
        /// </summary>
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
        /// <summary>
        /// IdUser is a separate int from Id; nothing here sets one from the other.
        /// </summary>
        public int IdUser { get; set; }
        public bool Enabled { get; set; }
        public string? IdDevice { get; set; }
        public string? Cmm { get; set; }
    }
}
