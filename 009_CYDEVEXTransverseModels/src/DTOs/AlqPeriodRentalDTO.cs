/*
 * Carries a period rental record: an Id plus optional PeriodRental, PeriodRentalCode and Cmm
 * strings, with no behaviour.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class AlqPeriodRentalDTO
    {
        public int Id { get; set; }
        public string? PeriodRental { get; set; } = null;
        public string? PeriodRentalCode { get; set; }
        public string? Cmm { get; set; }
    }
}
