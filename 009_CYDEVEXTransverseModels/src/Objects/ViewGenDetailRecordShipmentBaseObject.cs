
/*
 * Holds one detail-record-shipment entry, with an email and two send flags, as plain settable
 * properties.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenDetailRecordShipmentBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DetailRecordShipment { get; set; } = null;
        /// <summary>
        /// Email is a plain string, and nothing here checks its format.
        /// </summary>
        public string Email { get; set; } = null;
        public string DetailRecordShipmentCode { get; set; }
        /// <summary>
        /// Sent and Send are independent bools that both default to false; nothing here keeps them
        /// in step, so all four true/false combinations can be stored.
        /// </summary>
        public bool Sent { get; set; }
        public bool Send { get; set; }
        public int IdObject { get; set; }
        public int IdRecordShipment { get; set; }
        public string GenRecordShipmentRecordShipment { get; set; } = null;
        public string GenRecordShipmentRecordShipmentCode { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
