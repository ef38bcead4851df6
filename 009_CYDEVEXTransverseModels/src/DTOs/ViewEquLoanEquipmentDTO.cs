/*
 * Holds one flattened row as plain settable properties with no logic. Its own fields sit beside
 * groups prefixed EquLoan and EquEquipment, which pair with the IdLoan and IdEquipment keys.
 * Nothing ties an Id value to its prefixed group, so whoever fills the object keeps them
 * consistent.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
	/// <summary>
	/// Base view DTO for table: EquLoanEquipment.
	/// </summary>
	public class ViewEquLoanEquipmentDTO
	{
		public String? LoanEquipment { get; set; } = null;

        /// <summary>
        /// Nullable, so an unset return date stays null instead of reading DateTime.MinValue as a
        /// non-nullable DateTime would.
        /// </summary>
        public DateTime? DateReturnDd { get; set; }

        public int Id { get; set; }
		public String? EquLoanLoan { get; set; } = null;

        public String? EquEquipmentEquipment { get; set; } = null;

        public String? EquEquipmentEquipmentSerial { get; set; } = null;

        public DateTime? EquLoanDateLoanDd { get; set; }

        public DateTime? EquLoanDateCommitmentDd { get; set; }

        public String? EquLoanGrades { get; set; }

        /// <summary>
        /// Non-nullable int keys such as this read 0 when never assigned, which cannot be told
        /// apart from a stored 0.
        /// </summary>
        public int EquLoanIdStateLoan { get; set; }

        public int EquLoanIdUserDelivered { get; set; }

        public String? EquLoanCmm { get; set; }

		public int IdLoan { get; set; }

		public String? EquLoanLoanCode { get; set; }

		public int IdEquipment { get; set; }

		public String? EquEquipmentEquipmentCode { get; set; }

		public String? EquEquipmentNameContact { get; set; }

		public String? EquEquipmentPhoneContact { get; set; }

		public String? EquEquipmentLocation { get; set; }

		public String? EquEquipmentObservations { get; set; }

		public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }

		public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }

		public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }

		/// <summary>
		/// HoursWarranty can be null, but HorometerCurrent and AverageHours below are plain Double
		/// and read 0.0 when unset.
		/// </summary>
		public Double? EquEquipmentHoursWarranty { get; set; }

		public DateTime? EquEquipmentLastReadingDh { get; set; }

		public Double EquEquipmentHorometerCurrent { get; set; }

		public Double EquEquipmentAverageHours { get; set; }

		/// <summary>
		/// Cost is decimal while the hour figures are Double; C# has no implicit conversion between
		/// them, so mixing them in arithmetic needs an explicit cast.
		/// </summary>
		public decimal? EquEquipmentCost { get; set; }

		public DateTime? EquEquipmentDateImportDd { get; set; }

		public String? EquEquipmentWarrantyCancelled { get; set; }

		public int EquEquipmentIdCatalogEquipment { get; set; }

		public int EquEquipmentIdSystem { get; set; }

		public int EquEquipmentIdBranch { get; set; }

		public int EquEquipmentIdZone { get; set; }

		public int EquEquipmentIdVersionEquipment { get; set; }

		public int EquEquipmentIdThirdBuyer { get; set; }

		public int EquEquipmentIdThird { get; set; }

		public int EquEquipmentIdThirdService { get; set; }

		public int EquEquipmentIdEquipment { get; set; }

		public int EquEquipmentIdStateEquipment { get; set; }

		public int EquEquipmentIdCenterCost { get; set; }

		/// <summary>
		/// EquEquipmentCmm belongs to the EquEquipment group and is independent of the row's own
		/// Cmm below.
		/// </summary>
		public String? EquEquipmentCmm { get; set; }

		public String? Cmm { get; set; }
	}
}
