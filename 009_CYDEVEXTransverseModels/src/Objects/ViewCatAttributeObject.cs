using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Basic object with basic properties for the ViewCatAttribute entity
/// </summary>
public class ViewCatAttributeBaseObject
{
    /// <summary>
    /// An attribute always names a unit, since IdUnit is non-nullable; GenUnitUnitCode and
    /// GenUnitUnit carry that unit's code and description.
    /// </summary>
    public int Id { get; set; }
    public string? Uid { get; set; }
    public string? Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string? AttributeCode { get; set; }
    public int IdUnit { get; set; }
    /// <summary>
    /// The Gen prefix names the related unit entity, so AutoMapper can flatten the unit's code into
    /// this member.
    /// </summary>
    public string? GenUnitUnitCode { get; set; }
    public string? Cmm { get; set; }

    /// <summary>
    /// Describes attribute details
    /// </summary>
    public string? Attribute { get; set; } = default!;

    /// <summary>
    /// Describes unit details
    /// </summary>
    public string? GenUnitUnit { get; set; } = default!;

    public string? Multicompany { get; set; } = default!;
}

/// <summary>
/// Complete object with all relevant properties for the ViewCatAttribute entity
/// </summary>
public class ViewCatAttributeObject
{
    public int Id { get; set; }
    public string? Uid { get; set; }
    public string? Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string? AttributeCode { get; set; }
    public int IdUnit { get; set; }
    public string? GenUnitUnitCode { get; set; }
    /// <summary>
    /// GenUnitCmm exists only in the complete object; a Base-to-complete map leaves it null.
    /// </summary>
    public string? GenUnitCmm { get; set; }
    public string? Cmm { get; set; }

    /// <summary>
    /// Describes attribute details
    /// </summary>
    public string? Attribute { get; set; } = default!;

    /// <summary>
    /// Describes unit details
    /// </summary>
    public string? GenUnitUnit { get; set; } = default!;

    public string? Multicompany { get; set; } = default!;
}
