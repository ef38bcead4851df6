/*
 * Carries an attribute row together with the code and name of its unit, as settable properties
 * with no behavior.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatAttributeBaseDTO
{
    public int Id { get; set; }
    public string AttributeCode { get; set; }
    public string? Attribute { get; set; } = default!;
    /// <summary>
    /// IdUnit is a plain int, so an unset unit reads 0 rather than null.
    /// </summary>
    public int IdUnit { get; set; }
    public string GenUnitUnitCode { get; set; }
    public string? GenUnitUnit { get; set; } = default!;
    public string Cmm { get; set; }
}
