/*
 * Holds one pay-rental detail row with a narrower set of columns than
 * ViewEquDetailPayRentalObject. It keeps the same core fields and the code columns of the linked
 * pay rental, equipment, document and item document, but none of their wider details. As a
 * behaviour-free property bag, it performs no conversion or validation.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
	public class ViewEquDetailPayRentalBaseObject
	{
		/// <summary> 
		/// Initializes a new instance of the<see cref="ViewEquDetailPayRentalBaseObject"> class.
		/// </see></summary>
		public ViewEquDetailPayRentalBaseObject()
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

		public string DetailPayRentalCode { get; set; }

		/// <summary>
		/// Value is decimal while Horometer and ValuePenaltyfee are nullable doubles. Combining
		/// them in C# needs a HasValue check and an explicit cast, for example
		/// (decimal)ValuePenaltyfee.Value.
		/// </summary>
		public decimal Value { get; set; }

		public double? Horometer { get; set; }

		public int IdPayRental { get; set; }

		public string EquPayRentalPayRentalCode { get; set; }

		public int IdEquipment { get; set; }

		public string EquEquipmentEquipmentCode { get; set; }

		public double? ValuePenaltyfee { get; set; }

		public bool Invoiced { get; set; }

		public System.DateTime? DateInitialDd { get; set; }

		public System.DateTime? DateEndDd { get; set; }

		/// <summary>
		/// IdDocument is nullable, so null marks a row without a document.
		/// DocDocumentDocumentNumber and IdItemDocument are plain ints that read 0 when unset.
		/// </summary>
		public int? IdDocument { get; set; }

		public string DocDocumentDocumentCode { get; set; }

		public int DocDocumentDocumentNumber { get; set; }

		public int IdItemDocument { get; set; }

		public string DocItemDocumentItemDocumentCode { get; set; }

		public string Cmm { get; set; }
		#endregion

		#region Relations

		public string DetailPayRental { get; set; } = null;
		public string EquPayRentalPayRental { get; set; } = null;
		public string EquEquipmentEquipment { get; set; } = null;
		public string EquEquipmentEquipmentSerial { get; set; } = null;
		public string DocDocumentDocument { get; set; } = null;
		public string DocDocumentPrefix { get; set; } = null;
		public string DocDocumentIdentifier { get; set; } = null;
		public string DocItemDocumentItemDocument { get; set; } = null;
		public string Multicompany { get; set; } = null;
		#endregion
	}
}
