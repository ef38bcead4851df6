/*
 * Holds one record's values in settable auto-properties and has no logic beyond an empty
 * parameterless constructor.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class EquEquipmentAttributeObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string EquipmentAttributeCode { get; set; }
        /// <summary>
        /// These three references are int?, so each stays null until set instead of reading 0,
        /// letting a caller tell "not given" from the value 0.
        /// </summary>
        public int? IdEquipment { get; set; }
        public int? IdAttribute { get; set; }
        public int? IdOptionAttribute { get; set; }

        public string EquipmentAttribute { get; set; } = null;
        public EquEquipmentAttributeObject()
        {

        }
    }
}
