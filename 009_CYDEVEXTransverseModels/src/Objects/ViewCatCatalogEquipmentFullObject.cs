/*
 * Carries one equipment catalog record as flat, unprefixed public auto-properties with no
 * behaviour, so values are read back exactly as set.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
	/// Object for view --> viewCatCatalogEquipmentFull
	/// </summary>
	public class ViewCatCatalogEquipmentFullObject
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
		/// Warranty values are int? and stay null when unset, whereas IdBrand and the other Id
		/// properties read 0.
		/// </summary>
		public int? WarrantyMonths { get; set; }
		public int? WarrantyHours { get; set; }
		public bool DriveHorometer { get; set; }
		public int IdBrand { get; set; }
		public string Cmm { get; set; }
		public string CatalogCode { get; set; }
		public decimal? PriceSale { get; set; }
		public int? TimeLead { get; set; }
		public bool IsNational { get; set; }
		public int IdFamily { get; set; }
		public int IdSubtypeCatalog { get; set; }
		public int IdUnit { get; set; }
		public int IdTax { get; set; }
		public bool BlockPayfor { get; set; }
		/// <summary>
		/// These nullable strings start as null until a caller assigns them.
		/// </summary>
		public string? CatalogEquipment { get; set; } = null;
		public string? CodeInventory { get; set; } = null;
		public string? Description { get; set; } = null;
	}
}
