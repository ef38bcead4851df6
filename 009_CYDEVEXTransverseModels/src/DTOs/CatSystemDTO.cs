using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable system record whose own Id sits beside a separate int IdSystem.
/// </summary>
public class CatSystemDTO
{
    public int Id { get; set; }

    public string? SystemCode { get; set; }

    public int IdSystem { get; set; }

    public string? Cmm { get; set; }

    public string? System { get; set; } = null;
}
