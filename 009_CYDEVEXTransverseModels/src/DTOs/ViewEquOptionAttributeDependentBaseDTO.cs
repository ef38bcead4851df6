using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
	/// <summary>
	/// Base view DTO for table: EquOptionAttributeDependent.
	/// </summary>
	public class ViewEquOptionAttributeDependentBaseDTO
	{
		/// <summary>
		/// unique identifier
		/// </summary>
		public int Id { get; set; }
		/// <summary>
		/// option attribute dependent code
		///</summary>
		public String OptionAttributeDependentCode { get; set; }
		/// <summary>
		/// Dependent text; starts as null until the view row fills it.
		/// </summary>
		public String? OptionAttributeDependent { get; set; } = null;

		/// <summary>
		/// foreign key Option Attribute dependent Son
		///</summary>
		public int? IdOptionAttributeSon { get; set; }

        /// <summary>
        /// Son option attribute code; stays null when IdOptionAttributeSon is null, even though the
        /// type is non-nullable.
        /// </summary>
        public String EquOptionAttributeSonOptionAttributeCode { get; set; }

        public String? EquOptionAttributeSonOptionAttribute { get; set; } = null;
        /// <summary>
        /// foreign key Option Attribute dependent Parent
        ///</summary>
        public int? IdOptionAttributeParent { get; set; }

        /// <summary>
        /// Parent option attribute code; stays null when IdOptionAttributeParent is null, even
        /// though the type is non-nullable.
        /// </summary>
        public String EquOptionAttributeParentOptionAttributeCode { get; set; }

        public String? EquOptionAttributeParentOptionAttribute { get; set; } = null;

        /// <summary>
        /// Comment of the dependent row itself.
        /// </summary>
        public String? Cmm { get; set; }
	}
}
