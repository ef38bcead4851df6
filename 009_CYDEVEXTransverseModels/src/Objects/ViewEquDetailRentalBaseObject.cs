/*
 * Holds one rental detail row with its own rates and dates, plus only the code columns of the
 * linked equipment, rental document, branch, third and catalog, each beside its Id property. It is
 * a slimmer form of ViewEquDetailRentalObject with no logic, and every value is stored as
 * assigned.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
	public class ViewEquDetailRentalBaseObject
	{
		/// <summary> 
		/// Initializes a new instance of the<see cref="ViewEquDetailRentalBaseObject"> class.
		/// </see></summary>
		public ViewEquDetailRentalBaseObject()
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

		public string DetailRentalCode { get; set; }

		/// <summary>
		/// DateReturnDd, DateDispatchDd and DateStartBillDh are non-nullable and read
		/// DateTime.MinValue until set, whereas DateLastBillDh is nullable and can hold null.
		/// </summary>
		public System.DateTime DateReturnDd { get; set; }

		/// <summary>
		/// The rate fields are decimals but ValueMonth is a nullable double. Combining them, for
		/// example ValuePeriod + (decimal)ValueMonth.Value, needs both a HasValue check and a cast.
		/// </summary>
		public decimal ValueHour { get; set; }

		public decimal ValueHourStandBy { get; set; }

		public decimal ValuePeriod { get; set; }

		public decimal ValuePenaltyfee { get; set; }

		public System.DateTime DateDispatchDd { get; set; }

		public int IdEquipment { get; set; }

		public string EquEquipmentEquipmentCode { get; set; }

		public int IdDocumentRental { get; set; }

		public string DocDocumentRentalDocumentCode { get; set; }

		public int DocDocumentRentalDocumentNumber { get; set; }

		public int IdBranch { get; set; }

		public string TerBranchBranchCode { get; set; }

		public int IdThird { get; set; }

		public string TerThirdThirdCode { get; set; }

		public System.DateTime? DateLastBillDh { get; set; }

		public double? ValueMonth { get; set; }

		public System.DateTime DateStartBillDh { get; set; }

		/// <summary>
		/// AmountRequested and AmountRented are independent ints, and the class does not keep
		/// AmountRented at or below AmountRequested.
		/// </summary>
		public int AmountRequested { get; set; }

		public int AmountRented { get; set; }

		public int IdCatalog { get; set; }

		public string CatCatalogCatalogCode { get; set; }

		public int? StateRental { get; set; }

		public bool IsSerialized { get; set; }

		public bool BlockDispatch { get; set; }

		public string Cmm { get; set; }
		#endregion

		#region Relations

		public string DetailRental { get; set; } = null;
		public string EquEquipmentEquipment { get; set; } = null;
		public string EquEquipmentEquipmentSerial { get; set; } = null;
		public string DocDocumentRentalDocumentRental { get; set; } = null;
		public string DocDocumentRentalPrefix { get; set; } = null;
		public string DocDocumentRentalIdentifier { get; set; } = null;
		public string TerBranchBranch { get; set; } = null;
		public string TerThirdThird { get; set; } = null;
		public string TerThirdThirdNit { get; set; } = null;
		public string CatCatalogCatalog { get; set; } = null;
		public string CatCatalogCodeInventory { get; set; } = null;
		public string Multicompany { get; set; } = null;
		#endregion
	}
}
