/*
 * Carries a brand with the code, name and Nit of its maker, keyed by IdThirdMaker; it holds data
 * only.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatBrandBaseDTO
{
    public int Id { get; set; }
    public string BrandCode { get; set; }
    public string? Brand { get; set; } = default!;
    /// <summary>
    /// Nothing ties the TerThirdMaker values to IdThirdMaker, so whoever fills the object must keep
    /// them matching.
    /// </summary>
    public int IdThirdMaker { get; set; }
    public string TerThirdMakerThirdCode { get; set; }
    public string? TerThirdMakerThird { get; set; } = default!;
    public string? TerThirdMakerThirdNit { get; set; } = default!;
    public string Cmm { get; set; }
}
