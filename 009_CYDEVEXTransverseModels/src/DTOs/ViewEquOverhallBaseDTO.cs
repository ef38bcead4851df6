using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
	/// <summary>
	/// Base view DTO for table: EquOverhall.
	/// </summary>
	public class ViewEquOverhallBaseDTO
	{
		/// <summary>
		/// unique identifier
		/// </summary>
		public int Id { get; set; }
		/// <summary>
		/// code of the overhall
		///</summary>
		public String OverhallCode { get; set; }
		/// <summary>
		/// Overhall horometer
		///</summary>
		public double Horometer { get; set; }
		/// <summary>
		/// date overhall
		///</summary>
		public DateTime DateDd { get; set; }
		/// <summary>
		/// foreign key Equipment
		///</summary>
		public int IdEquipment { get; set; }

		/// <summary>
		/// Fields with the EquEquipment prefix come from the equipment that IdEquipment points to.
		/// </summary>
		public String? EquEquipmentEquipmentCode { get; set; }

		/// <summary>
		/// Overhall text; starts as null until the view row fills it.
		/// </summary>
		public String? Overhall { get; set; } = null;

		public String? EquEquipmentEquipment { get; set; } = null;

		public String? EquEquipmentEquipmentSerial { get; set; } = null;
		/// <summary>
		/// foreign key Document Workorder
		///</summary>
		public int IdDocumentWorkorder { get; set; }

		/// <summary>
		/// Fields with the DocDocumentWorkorder prefix come from the work order document that
		/// IdDocumentWorkorder points to.
		/// </summary>
		public String? DocDocumentWorkorderDocumentCode { get; set; }

		/// <summary>
		/// Non-nullable, so a missing document number arrives as 0.
		/// </summary>
		public int DocDocumentWorkorderDocumentNumber { get; set; }

		public String? DocDocumentWorkorderDocumentWorkorder { get; set; } = null;

		public String? DocDocumentWorkorderPrefix { get; set; } = null;

		public String? DocDocumentWorkorderIdentifier { get; set; } = null;

		/// <summary>
		/// Comment of the overhall row.
		/// </summary>
		public String? Cmm { get; set; }
	}
}
