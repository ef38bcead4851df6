/*
 * Links an attribute to an option attribute, holding each side's id, code and name next to a
 * combined AttributeOptionAttribute text; no member is computed.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatAttributeOptionAttributeBaseDTO
{
    public int Id { get; set; }
    /// <summary>
    /// Both link ids are int?, so either side can be null, while the matching code strings carry no
    /// such marker.
    /// </summary>
    public int? IdAttribute { get; set; }
    public string CatAttributeAttributeCode { get; set; }
    public string? CatAttributeAttribute { get; set; } = default!;
    public int? IdOptionAttribute { get; set; }
    public string EquOptionAttributeOptionAttributeCode { get; set; }
    public string? EquOptionAttributeOptionAttribute { get; set; } = default!;
    public string? AttributeOptionAttribute { get; set; } = default!;
    public string Cmm { get; set; }
}
