/*
 * Carries one record pairing a test checklist with equipment values as public auto-properties,
 * with no behaviour or checks.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
	/// Object for view --> viewCatCatalogEquipmentTestCheckListBase
	/// </summary>
	public class ViewCatCatalogEquipmentTestCheckListBaseObject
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
		/// Each Id and its matching Code string are separate setters; the class does not keep them
		/// in agreement.
		/// </summary>
		public int IdTestCheckList { get; set; }
		public string CatTestCheckListTestCheckListCode { get; set; }
		public int IdCatalogEquipment { get; set; }
		public string CatCatalogEquipmentCatalogCode { get; set; }
		public string Cmm { get; set; }
		public string? CatalogEquipmentTestCheckList { get; set; } = null;
		public string? CatTestCheckListTestCheckList { get; set; } = null;
		public string? CatCatalogEquipmentCatalogEquipment { get; set; } = null;
		public string? CatCatalogEquipmentCodeInventory { get; set; } = null;
		public string? Multicompany { get; set; } = null;
	}
}
