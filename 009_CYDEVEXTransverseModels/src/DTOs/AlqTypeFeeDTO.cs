/*
 * Carries a fee type record whose optional Value is a decimal, which keeps exact base-ten amounts
 * instead of binary floating point.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class AlqTypeFeeDTO
    {
        public int Id { get; set; }
        public string? TypeFee { get; set; } = null;
        public string? TypeFeeCode { get; set; }
        public decimal? Value { get; set; }
        public string? Cmm { get; set; }
    }
}
