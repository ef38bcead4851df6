/*
 * Holds purchase order delivery and payment details as plain properties without logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentOrderPurchaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentOrderPurchase { get; set; } = null;
        /// <summary>
        /// The delivery strings start null until set.
        /// </summary>
        public string PhoneDelivery { get; set; }
        public string AddressDelivery { get; set; }
        public string Subject { get; set; }
        public string Observations { get; set; }
        /// <summary>
        /// Non-nullable, so an unset pay date reads DateTime.MinValue.
        /// </summary>
        public DateTime DatePayDd { get; set; }
        public string Applicant { get; set; }
        /// <summary>
        /// Plain int ids that read 0 until set.
        /// </summary>
        public int IdShapePay { get; set; }
        public int IdBranch { get; set; }
        public string Cmm { get; set; }
    }
}
