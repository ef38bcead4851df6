using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Basic object with basic properties for the ViewAlqPeriodRental entity
/// </summary>
public class ViewAlqPeriodRentalBaseObject
{
    /// <summary>
    /// Period objects keep only the audit members, a code and a description, so the Base and
    /// complete classes are identical and map one to one.
    /// </summary>
    public int Id { get; set; }
    public string? Uid { get; set; }
    public string? Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    /// <summary>
    /// PeriodRentalCode holds the short code, while PeriodRental below holds the descriptive text.
    /// </summary>
    public string? PeriodRentalCode { get; set; }
    public string? Cmm { get; set; }

    /// <summary>
    /// Describes rental period details
    /// </summary>
    public string? PeriodRental { get; set; } = default!;

    /// <summary>
    /// Multicompany defaults to null, so code that filters by company has to handle a row with no
    /// value.
    /// </summary>
    public string? Multicompany { get; set; } = default!;
}

/// <summary>
/// Complete object with all relevant properties for the ViewAlqPeriodRental entity
/// </summary>
public class ViewAlqPeriodRentalObject
{
    public int Id { get; set; }
    public string? Uid { get; set; }
    public string? Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string? PeriodRentalCode { get; set; }
    public string? Cmm { get; set; }

    /// <summary>
    /// Describes rental period details
    /// </summary>
    public string? PeriodRental { get; set; } = default!;

    public string? Multicompany { get; set; } = default!;
}
