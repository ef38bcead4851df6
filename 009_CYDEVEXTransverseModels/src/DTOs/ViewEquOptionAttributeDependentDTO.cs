using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
	/// <summary>
	/// Base view DTO for table: EquOptionAttributeDependent.
	/// </summary>
	public class ViewEquOptionAttributeDependentDTO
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
		/// Fields with the EquOptionAttributeSon prefix describe the son option; they are empty
		/// when IdOptionAttributeSon is null.
		/// </summary>
		public String EquOptionAttributeSonOptionAttributeCode { get; set; }

		public String? EquOptionAttributeSonOptionAttribute { get; set; } = null;

        /// <summary>
        /// Non-nullable, so a missing son arrives as 0 here.
        /// </summary>
        public int EquOptionAttributeSonOrder { get; set; }

        public int EquOptionAttributeSonIdAttribute { get; set; }

        public String? EquOptionAttributeSonCmm { get; set; }

        /// <summary>
        /// foreign key Option Attribute dependent Parent
        ///</summary>
        public int? IdOptionAttributeParent { get; set; }

		/// <summary>
		/// Fields with the EquOptionAttributeParent prefix describe the parent option; they are
		/// empty when IdOptionAttributeParent is null.
		/// </summary>
		public String EquOptionAttributeParentOptionAttributeCode { get; set; }

		public String? EquOptionAttributeParentOptionAttribute { get; set; } = null;

        /// <summary>
        /// Non-nullable, so a missing parent arrives as 0 here.
        /// </summary>
        public int EquOptionAttributeParentOrder { get; set; }

        public int EquOptionAttributeParentIdAttribute { get; set; }

        public String? EquOptionAttributeParentCmm { get; set; }

        /// <summary>
        /// Comment of the dependent row, apart from the son and parent comments.
        /// </summary>
        public String? Cmm { get; set; }
	}
}
