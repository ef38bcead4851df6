/*
 * Holds one record's values in settable auto-properties with an empty constructor and no behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class EquStateEquipmentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string StateEquipmentCode { get; set; }
        /// <summary>
        /// Alive is a separate bool from Active; both default to false and are set independently.
        /// </summary>
        public bool Alive { get; set; }
        public string Cmm { get; set; }

        public string StateEquipment { get; set; } = null;
        public EquStateEquipmentObject()
        {

        }
    }
}
