/*
 * Carries one detail clearance record as a flat set of properties with no behaviour. Most links
 * and quantities are nullable, so an unset value stays distinct from zero. Id and IdEvent are
 * plain ints and read as 0 when not set.
 */
using System;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class AlqDetailClearanceDTO
    {
        public int Id { get; set; }
        public string? DetailClearance { get; set; } = null;
        public string? DetailClearanceCode { get; set; }
        public int? Amount { get; set; }
        public int? Days { get; set; }
        public DateTime? DateStartDh { get; set; }
        public DateTime? DateEndDh { get; set; }
        public int? IdItemDocument { get; set; }
        public int? IdDetailRental { get; set; }
        public int? Balance { get; set; }
        public int? IdDocumentTransfer { get; set; }
        public double? Horometer { get; set; }
        public int? IdFee { get; set; }
        public int IdEvent { get; set; }
        public string? Cmm { get; set; }
    }
}
