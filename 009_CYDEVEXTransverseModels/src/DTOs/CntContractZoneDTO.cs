using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable per-zone contract prices as decimal values, each 0 until assigned, alongside IdContract
/// and IdZone.
/// </summary>
public class CntContractZoneDTO
{
    public int Id { get; set; }

    public decimal PriceVisit { get; set; }

    public decimal PriceService { get; set; }

    public int IdContract { get; set; }

    public int IdZone { get; set; }

    public string? Cmm { get; set; }

    public string? ContractZone { get; set; } = null;
}
