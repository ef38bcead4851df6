/*
 * Carries one fee record with no behaviour. Unlike most sibling records, its ids, HoursIncluded
 * and AmountIncluded are non-nullable, so a missing value reads as 0.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class AlqFeeDTO
    {
        public int Id { get; set; }
        public string? Fee { get; set; } = null;
        public string? FeeCode { get; set; }
        public int IdItemDocument { get; set; }
        public int IdDetailRental { get; set; }
        public int IdTypeFee { get; set; }
        public double HoursIncluded { get; set; }
        public int AmountIncluded { get; set; }
        public string? Cmm { get; set; }
    }
}
