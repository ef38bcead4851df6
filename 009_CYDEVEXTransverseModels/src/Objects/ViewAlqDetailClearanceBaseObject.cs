/*
 * Flat row for one detail-clearance entry: the shared audit fields, its own code and text, then
 * the ids of a linked item document, detail rental, document transfer and event, each followed by
 * a few columns carrying that link's prefix. ViewAlqDetailClearanceObject repeats every property
 * here with the same name and type and adds more, but the two share no base class.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewAlqDetailClearanceBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DetailClearanceCode { get; set; }
        public string DetailClearance { get; set; } = null;
        /// <summary>
        /// Amount, Days and the two Dh dates are nullable, so null marks no value and stays
        /// distinct from 0.
        /// </summary>
        public int? Amount { get; set; }
        public int? Days { get; set; }
        public DateTime? DateStartDh { get; set; }
        public DateTime? DateEndDh { get; set; }
        public int? IdItemDocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; }
        public string DocItemDocumentItemDocument { get; set; } = null;
        public int? IdDetailRental { get; set; }
        public string EquDetailRentalDetailRentalCode { get; set; }
        public string EquDetailRentalDetailRental { get; set; } = null;
        public int? Balance { get; set; }
        public int? IdDocumentTransfer { get; set; }
        public string DocDocumentTransferDocumentCode { get; set; }
        public string DocDocumentTransferDocument { get; set; } = null;
        /// <summary>
        /// Plain int, unlike the nullable IdDocumentTransfer above: with no transfer it still reads
        /// 0, so only IdDocumentTransfer shows whether one is present.
        /// </summary>
        public int DocDocumentTransferDocumentNumber { get; set; }
        public string DocDocumentTransferPrefix { get; set; } = null;
        public string DocDocumentTransferIdentifier { get; set; } = null;
        public double? Horometer { get; set; }
        public int? IdFee { get; set; }
        public int IdEvent { get; set; }
        public string DisEventEventCode { get; set; }
        public string DisEventCode { get; set; }
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
    }
}
