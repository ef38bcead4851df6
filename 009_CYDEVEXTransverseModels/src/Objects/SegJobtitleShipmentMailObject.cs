/*
 * Links an IdJobtitle to an IdShipmentMail with a name string, as plain settable properties and no
 * behaviour.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SegJobtitleShipmentMailObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// These ints default to 0 when not assigned; nothing here checks them.
        /// </summary>
        public int IdJobtitle { get; set; }
        public string JobtitleShipmentMail { get; set; } = null!;
        public int IdShipmentMail { get; set; }
        public string? Cmm { get; set; }
    }
}
