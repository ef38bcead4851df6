/*
 * Settable properties with no logic. Retry is a single flag and IdShipmentMail is a bare integer,
 * and nothing here checks or acts on either.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenRecordShipment
    /// </summary>
    public class GenRecordShipmentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string RecordShipmentCode { get; set; }
        /// <summary>
        /// RecordShipment and Table start as null through null!, even though they are typed
        /// non-nullable.
        /// </summary>
        public string RecordShipment { get; set; } = null!;
        public string Table { get; set; } = null!;
        public bool Retry { get; set; }
        public int IdShipmentMail { get; set; }
        public int IdRecordShipment { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
