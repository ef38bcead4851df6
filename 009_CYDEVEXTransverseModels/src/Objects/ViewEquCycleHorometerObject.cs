/*
 * Carries one cycle-horometer record as a flat set of public auto-properties with no behaviour, so
 * every value is stored exactly as assigned. The record's own columns sit beside columns copied
 * from its equipment, each prefixed EquEquipment and matched to IdEquipment, plus four string
 * relation fields. Nothing validates or links these values, so callers must keep IdEquipment and
 * the EquEquipment fields consistent themselves.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
	public class ViewEquCycleHorometerObject
	{
		/// <summary> 
		/// Initializes a new instance of the<see cref="ViewEquCycleHorometerObject"> class.
		/// </see></summary>
		public ViewEquCycleHorometerObject()
		{
		}

		#region Attributes

		public int Id { get; set; }

		public string Uid { get; set; }

		public string Eid { get; set; }

		public int IdUserModifier { get; set; }

		public int IdUserCreator { get; set; }

		public System.DateTime DateModification { get; set; }

		public System.DateTime DateCreation { get; set; }

		public bool Active { get; set; }

		public string CycleHorometerCode { get; set; }

		public int IdEquipment { get; set; }

		public string EquEquipmentEquipmentCode { get; set; }

		public string EquEquipmentNameContact { get; set; }

		public string EquEquipmentPhoneContact { get; set; }

		public string EquEquipmentLocation { get; set; }

		public string EquEquipmentObservations { get; set; }

		/// <summary>
		/// Nullable dates and numbers use null for "no value". Non-nullable ones such as
		/// EquEquipmentHorometerCurrent read 0, false or DateTime.MinValue when never set, and that
		/// cannot be told apart from a real zero.
		/// </summary>
		public System.DateTime? EquEquipmentDatePutIntooperationDh { get; set; }

		public System.DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }

		public System.DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }

		public double? EquEquipmentHoursWarranty { get; set; }

		public System.DateTime? EquEquipmentLastReadingDh { get; set; }

		public double EquEquipmentHorometerCurrent { get; set; }

		public double EquEquipmentAverageHours { get; set; }

		public decimal? EquEquipmentCost { get; set; }

		public System.DateTime? EquEquipmentDateImportDd { get; set; }

		public string EquEquipmentWarrantyCancelled { get; set; }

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

		public string EquEquipmentCmm { get; set; }

		/// <summary>
		/// HorometerInitial and HorometerFinal are independent doubles. The class keeps no order
		/// between them and computes no difference, so any range check, for example 1200.0 to
		/// 1250.5 giving 50.5, must be done outside.
		/// </summary>
		public double HorometerInitial { get; set; }

		public double HorometerFinal { get; set; }

		public bool AffectProjection { get; set; }

		public bool RepairMajor { get; set; }

		public bool RestartHorometer { get; set; }

		public int Ncycle { get; set; }

		public string Cmm { get; set; }
		#endregion

		#region Relations

		/// <summary>
		/// The explicit null initialisers match the default for string, so a new instance starts
		/// with all four relation fields null.
		/// </summary>
		public string CycleHorometer { get; set; } = null;
		public string EquEquipmentEquipment { get; set; } = null;
		public string EquEquipmentEquipmentSerial { get; set; } = null;
		public string Multicompany { get; set; } = null;
		#endregion
	}
}
