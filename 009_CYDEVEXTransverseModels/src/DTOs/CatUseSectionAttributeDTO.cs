using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Minimal settable record of an Id, a code and two nullable strings.
/// </summary>
public class CatUseSectionAttributeDTO
{
    public int Id { get; set; }

    public string? UseSectionAttributeCode { get; set; }

    public string? Cmm { get; set; }

    public string? UseSectionAttribute { get; set; } = null;
}
