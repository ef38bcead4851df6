/*
 * Same four properties as ViewCatUseSectionAttributeBaseDTO, declared separately, so a change to
 * one class does not reach the other.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatUseSectionAttributeDTO
{
	public int Id { get; set; }
    public string UseSectionAttributeCode { get; set; }
    public string? UseSectionAttribute { get; set; } = null;
    public string Cmm { get; set; }
}
