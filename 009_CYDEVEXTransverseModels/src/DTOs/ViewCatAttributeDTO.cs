/*
 * Has the same members as ViewCatAttributeBaseDTO plus GenUnitCmm; neither type derives from the
 * other, so one cannot be used where the other is expected.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatAttributeDTO
{
    public int Id { get; set; }
    public string AttributeCode { get; set; }
    public string? Attribute { get; set; } = default!;
    public int IdUnit { get; set; }
    public string GenUnitUnitCode { get; set; }
    public string? GenUnitUnit { get; set; } = default!;
    public string GenUnitCmm { get; set; }
    public string Cmm { get; set; }
}
