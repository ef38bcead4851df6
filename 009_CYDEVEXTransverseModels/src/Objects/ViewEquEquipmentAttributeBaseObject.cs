/*
 * Holds one equipment-attribute row as plain auto-properties with no logic. It carries its own
 * code plus the code columns and relation strings of the linked equipment, attribute and option
 * attribute.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
	public class ViewEquEquipmentAttributeBaseObject
	{
		/// <summary> 
		/// Initializes a new instance of the<see cref="ViewEquEquipmentAttributeBaseObject"> class.
		/// </see></summary>
		public ViewEquEquipmentAttributeBaseObject()
		{
		}

		#region Attributes

		public int Id { get; set; }

		public string Uid { get; set; }

		public string Eid { get; set; }

		public int IdUserModifier { get; set; }

		public int IdUserCreator { get; set; }

		public System.DateTime DateModification { get; set; }

		public System.DateTime DateCreation { get; set; }

		public bool Active { get; set; }

		public string EquipmentAttributeCode { get; set; }

		/// <summary>
		/// All three link ids are nullable, so each can be null, and null stays distinct from an id
		/// of 0. The matching code and relation strings are not cleared or checked against them.
		/// </summary>
		public int? IdEquipment { get; set; }

		public string EquEquipmentEquipmentCode { get; set; }

		public int? IdAttribute { get; set; }

		public string CatAttributeAttributeCode { get; set; }

		public int? IdOptionAttribute { get; set; }

		public string EquOptionAttributeOptionAttributeCode { get; set; }
		#endregion

		#region Relations

		public string EquipmentAttribute { get; set; } = null;
		public string EquEquipmentEquipment { get; set; } = null;
		public string EquEquipmentEquipmentSerial { get; set; } = null;
		public string CatAttributeAttribute { get; set; } = null;
		public string EquOptionAttributeOptionAttribute { get; set; } = null;
		public string Multicompany { get; set; } = null;
		#endregion
	}
}
