/*
 * Holds one row's values as public settable properties, with no logic or validation. Sent and Send
 * are independent flags, and IdObject and IdRecordShipment are bare integers that nothing here
 * checks.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenDetailRecordShipment
    /// </summary>
    public class GenDetailRecordShipmentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DetailRecordShipmentCode { get; set; }
        /// <summary>
        /// DetailRecordShipment and Email start as null through null!, so a new instance holds null
        /// in both until they are assigned, despite the non-nullable type.
        /// </summary>
        public string DetailRecordShipment { get; set; } = null!;
        public int IdObject { get; set; }
        public bool Sent { get; set; }
        public bool Send { get; set; }
        public string Email { get; set; } = null!;
        public int IdRecordShipment { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
