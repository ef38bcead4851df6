using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
	/// <summary>
	/// Base view DTO for table: EquStateEquipment.
	/// </summary>
	public class ViewEquStateEquipmentDTO
	{
		/// <summary>
		/// unique identifier
		/// </summary>
		public int Id { get; set; }
		/// <summary>
		/// state of the equipment code
		///</summary>
		public String StateEquipmentCode { get; set; }
		/// <summary>
		/// True: Active is not null and false: otherwise it can be null
		///</summary>
		public bool Alive { get; set; }

		/// <summary>
		/// State text; starts as null until the view row fills it.
		/// </summary>
		public String? StateEquipment { get; set; } = null;

		/// <summary>
		/// Comment of the equipment state row.
		/// </summary>
		public String? Cmm { get; set; }
	}
}
