using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable fee definition with a decimal Price and many int keys, all of which read 0 when not
/// assigned; there is no logic.
/// </summary>
public class CatFeeDTO
{
    public int Id { get; set; }

    public string? FeeCode { get; set; }

    /// <summary>
    /// This and the next two flags are bool?, so each can be true, false or null, a third state the
    /// plain ValueByUnit lacks.
    /// </summary>
    public bool? IncludesSpareparts { get; set; }

    public bool? External { get; set; }

    public bool? Workshop { get; set; }

    public decimal Price { get; set; }

    public bool ValueByUnit { get; set; }

    public double? Minimum { get; set; }

    public int? Strategy { get; set; }

    public int Priority { get; set; }

    public int IdBrand { get; set; }

    public int IdJobtitle { get; set; }

    public int IdTypeService { get; set; }

    public int IdFamily { get; set; }

    public int IdAttribute { get; set; }

    public int IdZone { get; set; }

    public int IdCatalogEquipment { get; set; }

    public string? Cmm { get; set; }

    public string? Fee { get; set; } = null;
}
