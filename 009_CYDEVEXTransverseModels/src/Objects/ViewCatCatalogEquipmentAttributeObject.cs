/*
 * Carries one equipment-attribute record as public auto-properties with no methods or checks. Its
 * own bounds, flags and Order come first, then groups prefixed CatAttribute and
 * CatCatalogEquipment, then nullable text. IdAttribute and IdCatalogEquipment are set apart from
 * the prefixed values of the same group, and the class does not keep them consistent.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
	/// Object for view --> viewCatCatalogEquipmentAttribute
	/// </summary>
	public class ViewCatCatalogEquipmentAttributeObject
	{
		public int Id { get; set; }
		public string Uid { get; set; }
		public string Eid { get; set; }
		public int IdUserModifier { get; set; }
		public int IdUserCreator { get; set; }
		public DateTime DateModification { get; set; }
		public DateTime DateCreation { get; set; }
		public bool Active { get; set; }
		/// <summary>
		/// ValueMinimum and ValueMaximum are plain doubles that read 0 until set, and the class
		/// does not relate them: assigning 5 and 2 stores them as given.
		/// </summary>
		public double ValueMinimum { get; set; }
		public double ValueMaximum { get; set; }
		public bool BlockClosingWorkorder { get; set; }
		public int IdAttribute { get; set; }
		public string CatAttributeAttributeCode { get; set; }
		public bool CatAttributeIsVariable { get; set; }
		public bool CatAttributeHighlighted { get; set; }
		/// <summary>
		/// These CatAttribute bounds are double? and may be null, unlike the row's own bounds; a
		/// lifted comparison with null is false, so 3.0 &lt; CatAttributeValueMaximum is false when
		/// it is unset.
		/// </summary>
		public double? CatAttributeValueMinimum { get; set; }
		public double? CatAttributeValueMaximum { get; set; }
		public int CatAttributeIdSectionAttribute { get; set; }
		public int CatAttributeIdTypeAttribute { get; set; }
		public int CatAttributeIdUnit { get; set; }
		public bool CatAttributeIsMandatory { get; set; }
		public int IdCatalogEquipment { get; set; }
		public int? CatCatalogEquipmentWarrantyMonths { get; set; }
		public int? CatCatalogEquipmentWarrantyHours { get; set; }
		public bool CatCatalogEquipmentDriveHorometer { get; set; }
		public int CatCatalogEquipmentIdBrand { get; set; }
		public string CatCatalogEquipmentCatalogCode { get; set; }
		public decimal? CatCatalogEquipmentPriceSale { get; set; }
		public int? CatCatalogEquipmentTimeLead { get; set; }
		public bool CatCatalogEquipmentIsNational { get; set; }
		public int CatCatalogEquipmentIdFamily { get; set; }
		public int CatCatalogEquipmentIdSubTypeCatalog { get; set; }
		public int CatCatalogEquipmentIdUnit { get; set; }
		public int CatCatalogEquipmentIdTax { get; set; }
		/// <summary>
		/// Order is a plain int, so rows never given a value all read 0.
		/// </summary>
		public int Order { get; set; }
		public string? CatalogEquipmentAttribute { get; set; } = null;
		public string? CatAttributeAttribute { get; set; } = null;
		public string? CatAttributeNameControl { get; set; } = null;
		public string? CatCatalogEquipmentCatalogEquipment { get; set; } = null;
		public string? CatCatalogEquipmentCodeInventory { get; set; } = null;
		public string? CatCatalogEquipmentDescription { get; set; } = null;
		public string? Unit { get; set; } = null;
		public string? Multicompany { get; set; } = null;
	}
}
