using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable record giving an int TimeLimit for one contract, priority and strategy key combination;
/// every int here reads 0 until set.
/// </summary>
public class CntTimeResponseDTO
{
    public int Id { get; set; }

    public string? TimeResponseCode { get; set; }

    public int TimeLimit { get; set; }

    public int IdContract { get; set; }

    public int IdPriorityDocument { get; set; }

    public int IdStrategyPriority { get; set; }

    public string? Cmm { get; set; }

    public string? TimeResponse { get; set; } = null;
}
