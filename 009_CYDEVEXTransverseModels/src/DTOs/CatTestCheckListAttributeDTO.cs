using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Links IdTestCheckList and IdAttribute with an int Order; all three read 0 if not assigned.
/// </summary>
public class CatTestCheckListAttributeDTO
{
    public int Id { get; set; }

    public int IdTestCheckList { get; set; }

    public int IdAttribute { get; set; }

    public int Order { get; set; }

    public string? Cmm { get; set; }

    public string? TestCheckListAttribute { get; set; } = null;
}
