/*
 * Short form of an equipment item-document row: the row's Id and EquipmentItemDocument text, then
 * the equipment, item-document and catalog keys, each followed only by its code and name fields.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
	public class ViewEquEquipmentItemDocumentBaseDTO
	{
		public int Id { get; set; }
		
		public int IdEquipment { get; set; }
		
		public string EquEquipmentEquipment { get; set; } = null;
		
		public string EquEquipmentEquipmentCode { get; set; }
		
		public string EquEquipmentEquipmentSerial { get; set; } = null;
		
		public string EquipmentItemDocument { get; set; } = null;
		
		public int IdItemDocument { get; set; }
		
		public string DocItemDocumentItemDocumentCode { get; set; }
		
		public string DocItemDocumentItemDocument { get; set; } = null;
		
		public int IdCatalog { get; set; }
		
		public string CatCatalogCatalogCode { get; set; }
		
		public string CatCatalogCatalog { get; set; } = null;
		
		public string CatCatalogCodeInventory { get; set; } = null;
		
		public string Cmm { get; set; }
		
	}
}
