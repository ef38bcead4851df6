using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable values for one maintenance-routine detail, with standard and tropicalized amounts, an
/// Order and several int keys that read 0 when unset.
/// </summary>
public class CatDetailMaintenanceroutineDTO
{
    public int Id { get; set; }

    public string? DetailMaintenanceroutineCode { get; set; }

    public double AmountStandard { get; set; }

    public int Order { get; set; }

    public double AmountTropicalized { get; set; }

    public int IdCatalog { get; set; }

    public int IdCatalogMaintenanceroutine { get; set; }

    public int IdTestCheckList { get; set; }

    public int IdSystem { get; set; }

    /// <summary>
    /// Non-nullable, so a missing IdDetailMaintenanceroutineParent can only appear as 0, never
    /// null.
    /// </summary>
    public int IdDetailMaintenanceroutineParent { get; set; }

    public string? Cmm { get; set; }

    public string? DetailMaintenanceroutine { get; set; } = null;
}
