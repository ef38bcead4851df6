/*
 * Mutable data carrier with no logic; DatePayDd is non-nullable, so an unset value reads
 * DateTime.MinValue, and the five text fields without ? still start as null.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentOrderPurchaseDTO
    {
        public int Id { get; set; }
        public string PhoneDelivery { get; set; }
        public string AddressDelivery { get; set; }
        public string Subject { get; set; }
        public string Observations { get; set; }
        public DateTime DatePayDd { get; set; }
        public string Applicant { get; set; }
        public int IdShapePay { get; set; }
        public int IdBranch { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentOrderPurchase { get; set; } = null; // Extension

    }


}
