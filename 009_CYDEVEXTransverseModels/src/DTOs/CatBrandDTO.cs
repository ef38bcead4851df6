/*
 * Carries one brand record with an optional name and code and a non-nullable IdThirdMaker that
 * reads 0 when not set.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class CatBrandDTO
    {
        public int Id { get; set; }
        public string? Brand { get; set; } = null;
        public string? BrandCode { get; set; }
        public int IdThirdMaker { get; set; }
        public string? Cmm { get; set; }
    }
}
