/*
 * Holds one flattened work order record with no behaviour, only auto-properties.
 * Work-order-specific columns (workshop flag, diagnosis, contact data, percentages, lookup ids)
 * sit beside general document columns (code, number, money totals, dates, state and user ids).
 * Whatever code fills an instance decides each value, since nothing here computes or checks
 * anything.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocDocumentWorkorderFullDTO
    {
        public int Id { get; set; }
        public bool InWorkshop { get; set; }
        public string? DiagnosisInitial { get; set; }
        /// <summary>
        /// Jobtitle, Cmm and DocumentCode are the only non-nullable strings, and none has an
        /// initializer, so a new instance holds null in them until they are assigned.
        /// </summary>
        public string Jobtitle { get; set; }
        public string? Fax { get; set; }
        public string? Email { get; set; }
        public string? AddressLocation { get; set; }
        public double DurationDear { get; set; }
        /// <summary>
        /// DateWarrantyDd is the only nullable date here. DateCommitmentDh and the four dates
        /// further down read DateTime.MinValue when never set.
        /// </summary>
        public DateTime? DateWarrantyDd { get; set; }
        public DateTime DateCommitmentDh { get; set; }
        public string? Jobs { get; set; }
        public string? Recommendations { get; set; }
        public string? Commitments { get; set; }
        public string? ClaimFactory { get; set; }
        /// <summary>
        /// The three percentages and the two bool? flags below are nullable, so null stays distinct
        /// from 0 or false.
        /// </summary>
        public double? PercentageClient { get; set; }
        public double? PercentageDistributor { get; set; }
        public double? PercentageMaker { get; set; }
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
        public string Cmm { get; set; }
        public string? DocumentWorkorder { get; set; }
        public string? ReasonService { get; set; }
        public string? Contact { get; set; }
        public string? Phone { get; set; }
        public string? Prefix { get; set; }
        public string? Identifier { get; set; }
		public string DocumentCode { get; set; }
		public int DocumentNumber { get; set; }
		/// <summary>
		/// Money fields use double. The Planned group further down repeats Subtotal, Discount, Iva,
		/// Total and Cost as separate stored values, and none is derived from the other.
		/// </summary>
		public double Subtotal { get; set; }
		public double Discount { get; set; }
		public double Iva { get; set; }
		public double Total { get; set; }
		public double Cost { get; set; }
		public double Costeffectiveness { get; set; }
		public double Trm { get; set; }
		public DateTime DateDh { get; set; }
		public DateTime DateSuggestedDh { get; set; }
		public DateTime DateClosingDd { get; set; }
		public DateTime DateLimitDh { get; set; }
		public int IdSubtypeDocument { get; set; }
		public int IdThirdClient { get; set; }
		public int IdDocument { get; set; }
		public int IdThirdSupplier { get; set; }
		public int IdPriorityDocument { get; set; }
		public int IdCurrency { get; set; }
		public int IdStateTypeDocument { get; set; }
		public int IdReasonstate { get; set; }
		public double SubtotalPlanned { get; set; }
		public double DiscountPlanned { get; set; }
		public double IvaPlanned { get; set; }
		public double TotalPlanned { get; set; }
		public double CostPlanned { get; set; }
		public int IdUserAssigned { get; set; }
		public int IdUserInUse { get; set; }
    }
}
