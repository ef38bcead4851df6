using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
	/// <summary>
	/// Base view DTO for table: EquOptionAttribute.
	/// </summary>
	public class ViewEquOptionAttributeDTO
	{
		/// <summary>
		/// unique identifier
		/// </summary>
		public int Id { get; set; }
		/// <summary>
		/// code of the option attribute
		///</summary>
		public String OptionAttributeCode { get; set; }
		/// <summary>
		/// option attribute order
		///</summary>
		public int Order { get; set; }
		/// <summary>
		/// foreign key Attribute
		///</summary>
		public int IdAttribute { get; set; }

		/// <summary>
		/// Option attribute text; starts as null until the view row fills it.
		/// </summary>
		public String? OptionAttribute { get; set; } = null;

		/// <summary>
		/// Fields with the CatAttribute prefix come from the attribute that IdAttribute points to.
		/// </summary>
		public String? CatAttributeAttribute { get; set; } = null;

        public String CatAttributeAttributeCode { get; set; }

        /// <summary>
        /// Unit key of the attribute; it is 0 when the view gives no value.
        /// </summary>
        public int CatAttributeIdUnit { get; set; }

        public String? CatAttributeCmm { get; set; }

        /// <summary>
        /// Comment of the option attribute row, apart from CatAttributeCmm.
        /// </summary>
        public String? Cmm { get; set; }
	}
}
