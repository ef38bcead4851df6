/*
 * Flat row for one fee: the shared audit fields, FeeCode and Fee text, then ids for the linked
 * item document, detail rental and fee type, each followed by its prefixed code and text columns,
 * and the included hours and amount. It only holds values.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewAlqFeeBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FeeCode { get; set; }
        public string Fee { get; set; } = null;
        /// <summary>
        /// Plain int here, as is IdDetailRental, unlike the nullable ids in the clearance views, so
        /// an unset link reads 0.
        /// </summary>
        public int IdItemDocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; }
        public string DocItemDocumentItemDocument { get; set; } = null;
        public int IdDetailRental { get; set; }
        public string EquDetailRentalDetailRentalCode { get; set; }
        public string EquDetailRentalDetailRental { get; set; } = null;
        public int IdTypeFee { get; set; }
        public string AlqTypeFeeTypeFeeCode { get; set; }
        public string AlqTypeFeeTypeFee { get; set; } = null;
        /// <summary>
        /// HoursIncluded is double while AmountIncluded is int, so combining them needs a
        /// conversion.
        /// </summary>
        public double HoursIncluded { get; set; }
        public int AmountIncluded { get; set; }
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
    }
}
