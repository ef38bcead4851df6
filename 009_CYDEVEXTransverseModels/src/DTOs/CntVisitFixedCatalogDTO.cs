using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable Amount and Price, both double, for one IdCatalog within one IdVisitFixed, all reading 0
/// until assigned.
/// </summary>
public class CntVisitFixedCatalogDTO
{
    public int Id { get; set; }

    public double Amount { get; set; }

    public double Price { get; set; }

    public int IdVisitFixed { get; set; }

    public int IdCatalog { get; set; }

    public string? Cmm { get; set; }

    public string? VisitFixedCatalog { get; set; } = null;
}
