/*
 * Wider form of ViewCatAttributeOptionAttributeBaseDTO that also carries the attribute side's unit
 * id and Cmm, and the option side's order, attribute id and Cmm, all as independent settable
 * properties.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatAttributeOptionAttributeDTO
{
    public int Id { get; set; }
    public int? IdAttribute { get; set; }
    public string CatAttributeAttributeCode { get; set; }
    public int CatAttributeIdUnit { get; set; }
    public string CatAttributeCmm { get; set; }
    public string? CatAttributeAttribute { get; set; } = default!;
    public int? IdOptionAttribute { get; set; }
    public string EquOptionAttributeOptionAttributeCode { get; set; }
    /// <summary>
    /// Order and EquOptionAttributeIdAttribute are non-nullable ints that read 0 when unset, unlike
    /// the nullable link ids above.
    /// </summary>
    public int EquOptionAttributeOrder { get; set; }
    public int EquOptionAttributeIdAttribute { get; set; }
    public string EquOptionAttributeCmm { get; set; }
    public string? EquOptionAttributeOptionAttribute { get; set; } = default!;
    public string? AttributeOptionAttribute { get; set; } = default!;
    public string Cmm { get; set; }
}
