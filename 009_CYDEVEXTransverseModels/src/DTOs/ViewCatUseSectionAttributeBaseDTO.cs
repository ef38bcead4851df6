/*
 * Plain settable properties for one entry: an integer Id, a code, an optional name that defaults
 * to null, and Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatUseSectionAttributeBaseDTO
{
	public int Id { get; set; }
    public string UseSectionAttributeCode { get; set; }
    public string? UseSectionAttribute { get; set; } = null;
    public string Cmm { get; set; }
}
