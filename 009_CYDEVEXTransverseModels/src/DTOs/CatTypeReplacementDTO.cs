using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Minimal property bag: Id, a code and two nullable strings, with no logic.
/// </summary>
public class CatTypeReplacementDTO
{
    public int Id { get; set; }

    public string? TypeReplacementCode { get; set; }

    public string? Cmm { get; set; }

    public string? TypeReplacement { get; set; } = null;
}
