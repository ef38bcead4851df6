using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable catalog line for one IdEvent with optional Amount, ValueUnitary and Total, with no
/// logic.
/// </summary>
public class DisEventCatalogDTO
{
    public int Id { get; set; }

    public bool EquipmentAssistant { get; set; }

    public double? Amount { get; set; }

    public double? ValueUnitary { get; set; }

    /// <summary>
    /// Stored, not computed; nothing here ties Total to Amount times ValueUnitary.
    /// </summary>
    public double? Total { get; set; }

    public string? Observations { get; set; } = null;

    public int IdEvent { get; set; }

    public int IdCatalog { get; set; }

    public string? Cmm { get; set; }

    public string? EventCatalog { get; set; } = null;
}
