
/*
 * Carries the fields of ViewGenDetailRecordShipmentBaseObject plus GenRecordShipment-prefixed
 * values, all public and settable with no logic. The prefixed values stay at their defaults unless
 * something sets them.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenDetailRecordShipmentObject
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
        public string Email { get; set; } = null;
        public string DetailRecordShipmentCode { get; set; }
        public bool Sent { get; set; }
        public bool Send { get; set; }
        public int IdObject { get; set; }
        public int IdRecordShipment { get; set; }
        public string GenRecordShipmentRecordShipment { get; set; } = null;
        public string GenRecordShipmentRecordShipmentCode { get; set; }
        /// <summary>
        /// When unset, GenRecordShipmentRetry reads false and the int ids that follow read 0.
        /// </summary>
        public bool GenRecordShipmentRetry { get; set; }
        public int GenRecordShipmentIdShipmentMail { get; set; }
        /// <summary>
        /// GenRecordShipmentIdRecordShipment is distinct from IdRecordShipment, so assigning one
        /// leaves the other unchanged.
        /// </summary>
        public int GenRecordShipmentIdRecordShipment { get; set; }
        public string GenRecordShipmentCmm { get; set; }
        public string GenRecordShipmentTable { get; set; } = null;
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
