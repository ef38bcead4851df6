using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable checklist record with a code, an Alive flag that defaults to false, and two strings.
/// </summary>
public class CatTestCheckListDTO
{
    public int Id { get; set; }

    public string? TestCheckListCode { get; set; }

    public bool Alive { get; set; }

    public string? Cmm { get; set; }

    public string? TestCheckList { get; set; } = null;
}
