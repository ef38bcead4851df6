/*
 * Holds a link between a contact, a user and a piece of equipment as plain settable properties,
 * with the keys IdEquipment, IdUser and IdContact each followed by a few code and name columns.
 * Every member also appears, same name and type, in ViewTerContactEquipmentObject, which does not
 * derive from this class, so conversion is a member-by-member copy.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewTerContactEquipmentBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        public string SegUserIdentification { get; set; }
        /// <summary>
        /// A non-nullable bool, so it reads false when never set.
        /// </summary>
        public bool StateContact { get; set; }
        public int IdContact { get; set; }
        public string TerContactContactCode { get; set; }
        public string Cmm { get; set; }
        public string ContactEquipment { get; set; } = null;
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;
        public string SegUserUser { get; set; } = null;
        public string TerContactContact { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
