/*
 * Carries one catalog activity record. IsProductive and DurationDear are nullable, so an unknown
 * value stays distinct from false or zero, while DaysWarranty is a plain int that reads 0.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class CatCatalogActivityDTO
    {
        public int Id { get; set; }
        public string? CatalogActivity { get; set; } = null;
        public bool? IsProductive { get; set; }
        public double? DurationDear { get; set; }
        public string? Procedure { get; set; }
        public int DaysWarranty { get; set; }
        public string? Cmm { get; set; }
    }
}
