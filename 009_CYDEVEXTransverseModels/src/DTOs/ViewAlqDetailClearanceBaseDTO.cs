/*
 * Holds a detail clearance row with Amount, Days, start and end times, Balance and Horometer. It
 * also carries several optional keys, each followed by code and text strings named with the
 * matching item document, detail rental or transfer document prefix, and a required IdEvent with
 * its two event code strings.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewAlqDetailClearanceBaseDTO
    {
        public int Id { get; set; }
        public string DetailClearanceCode { get; set; } = null!;
        public string DetailClearance { get; set; } = null!;
        public int? Amount { get; set; }
        public int? Days { get; set; }
        /// <summary>
        /// DateTime? values, so an absent start or end time is null; the using directive provides
        /// the DateTime type.
        /// </summary>
        public DateTime? DateStartDh { get; set; }
        public DateTime? DateEndDh { get; set; }
        public int? IdItemDocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; } = null!;
        public string DocItemDocumentItemDocument { get; set; } = null!;
        public int? IdDetailRental { get; set; }
        public string EquDetailRentalDetailRentalCode { get; set; } = null!;
        public string EquDetailRentalDetailRental { get; set; } = null!;
        public int? Balance { get; set; }
        public int? IdDocumentTransfer { get; set; }
        public string DocDocumentTransferDocumentCode { get; set; } = null!;
        public string DocDocumentTransferDocument { get; set; } = null!;
        public string DocDocumentTransferPrefix { get; set; } = null!;
        /// <summary>
        /// A plain int beside the nullable IdDocumentTransfer, so it reads 0 while unset, even when
        /// that key is null.
        /// </summary>
        public int DocDocumentTransferDocumentNumber { get; set; }
        public string DocDocumentTransferIdentifier { get; set; } = null!;
        public double? Horometer { get; set; }
        public int? IdFee { get; set; }
        public int IdEvent { get; set; }
        public string DisEventEventCode { get; set; } = null!;
        public string DisEventCode { get; set; } = null!;
        public string Cmm { get; set; } = null!;
    }
}
