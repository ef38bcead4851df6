using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
	/// <summary>
	/// Base view DTO for table: EquOptionAttribute.
	/// </summary>
	public class ViewEquOptionAttributeBaseDTO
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

        /// <summary>
        /// Declared non-nullable but has no initial value, so it is null until it is set.
        /// </summary>
        public String CatAttributeAttributeCode { get; set; }

		/// <summary>
		/// Comment of the option attribute row.
		/// </summary>
		public String? Cmm { get; set; }
	}
}
