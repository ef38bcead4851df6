using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Basic object with baseline properties for the ViewAlqTypeFee entity
/// </summary>
public class ViewAlqTypeFeeBaseObject
{
    /// <summary>
    /// Fee-type Base and complete classes have identical members and map one to one.
    /// </summary>
    public int Id { get; set; }
    public string? Uid { get; set; }
    public string? Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string? TypeFeeCode { get; set; }
    /// <summary>
    /// Value is a nullable decimal, so a fee type with no amount stays null rather than 0; add null
    /// checks before using it in a calculation.
    /// </summary>
    public decimal? Value { get; set; }
    public string? Cmm { get; set; }

    /// <summary>
    /// Describes fee type details
    /// </summary>
    public string? TypeFee { get; set; } = default!;

    public string? Multicompany { get; set; } = default!;
}

/// <summary>
/// Complete object with all relevant properties for the ViewAlqTypeFee entity
/// </summary>
public class ViewAlqTypeFeeObject
{
    public int Id { get; set; }
    public string? Uid { get; set; }
    public string? Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string? TypeFeeCode { get; set; }
    public decimal? Value { get; set; }
    public string? Cmm { get; set; }

    /// <summary>
    /// Describes fee type details
    /// </summary>
    public string? TypeFee { get; set; } = default!;

    public string? Multicompany { get; set; } = default!;
}
