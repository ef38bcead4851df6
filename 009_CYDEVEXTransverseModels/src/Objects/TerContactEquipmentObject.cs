/*
 * Mutable record of one contact-to-equipment link: the shared audit fields (creator, modifier,
 * dates, Active) plus integer IdEquipment, IdUser and IdContact, with no methods or checks.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class TerContactEquipmentObject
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
        public int IdUser { get; set; }
        /// <summary>
        /// StateContact is separate from Active, and both bools start false on a new instance.
        /// </summary>
        public bool StateContact { get; set; }
        public int IdContact { get; set; }
        public string Cmm { get; set; }
        public string ContactEquipment { get; set; } = null;
    }
}
