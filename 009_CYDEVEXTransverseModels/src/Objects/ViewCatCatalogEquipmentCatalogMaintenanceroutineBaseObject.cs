/*
 * Carries one record pairing equipment and maintenance-routine values as public auto-properties,
 * with no behaviour. The two Id properties and the two CatalogCode strings are independent
 * setters; nothing here keeps them in agreement.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
	/// Object for view --> viewCatCatalogEquipmentCatalogMaintenanceroutineBase
	/// </summary>
	public class ViewCatCatalogEquipmentCatalogMaintenanceroutineBaseObject
	{
		public int Id { get; set; }
		public string Uid { get; set; }
		public string Eid { get; set; }
		public int IdUserModifier { get; set; }
		public int IdUserCreator { get; set; }
		public DateTime DateModification { get; set; }
		public DateTime DateCreation { get; set; }
		public bool Active { get; set; }
		public int IdCatalogEquipment { get; set; }
		public string CatCatalogEquipmentCatalogCode { get; set; }
		public int IdCatalogMaintenanceroutine { get; set; }
		public string CatCatalogMaintenanceroutineCatalogCode { get; set; }
		public string Cmm { get; set; }
		/// <summary>
		/// These nullable strings start as null and stay so unless a caller assigns them.
		/// </summary>
		public string? CatalogEquipmentCatalogMaintenanceroutine { get; set; } = null;
		public string? CatCatalogEquipmentCatalogEquipment { get; set; } = null;
		public string? CatCatalogEquipmentCodeInventory { get; set; } = null;
		public string? CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = null;
		public string? CatCatalogMaintenanceroutineCodeInventory { get; set; } = null;
		public string? Multicompany { get; set; } = null;
	}
}
