using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Basic object with basic properties for the ViewCatAttributeOptionAttribute entity
/// </summary>
public class ViewCatAttributeOptionAttributeBaseObject
{
    /// <summary>
    /// Link between an attribute and one of its options; both keys are nullable, so a row may lack
    /// either side.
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
    /// When IdAttribute is null, the CatAttribute members below are expected to be null as well.
    /// </summary>
    public int? IdAttribute { get; set; }
    public string? CatAttributeAttributeCode { get; set; }
    public int? IdOptionAttribute { get; set; }
    public string? EquOptionAttributeOptionAttributeCode { get; set; }
    public string? Cmm { get; set; }

    /// <summary>
    /// Describes attribute details
    /// </summary>
    public string? AttributeOptionAttribute { get; set; } = default!;

    /// <summary>
    /// Describes attribute details
    /// </summary>
    public string? CatAttributeAttribute { get; set; } = default!;

    /// <summary>
    /// Describes option details
    /// </summary>
    public string? EquOptionAttributeOptionAttribute { get; set; } = default!;

    public string? Multicompany { get; set; } = default!;
}

/// <summary>
/// Complete object with all relevant properties for the ViewCatAttributeOptionAttribute entity
/// </summary>
public class ViewCatAttributeOptionAttributeObject
{
    public int Id { get; set; }
    public string? Uid { get; set; }
    public string? Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public int? IdAttribute { get; set; }
    public string? CatAttributeAttributeCode { get; set; }
    /// <summary>
    /// CatAttributeIdUnit is non-nullable here although IdAttribute may be null, so a missing
    /// attribute reports unit 0.
    /// </summary>
    public int CatAttributeIdUnit { get; set; }
    public string? CatAttributeCmm { get; set; }
    public int? IdOptionAttribute { get; set; }
    public string? EquOptionAttributeOptionAttributeCode { get; set; }
    /// <summary>
    /// Order is an int that sets the position of the option among the options of its attribute.
    /// </summary>
    public int EquOptionAttributeOrder { get; set; }
    /// <summary>
    /// EquOptionAttributeIdAttribute holds the attribute that owns the option, and may differ from
    /// IdAttribute of this link row.
    /// </summary>
    public int EquOptionAttributeIdAttribute { get; set; }
    public string? EquOptionAttributeCmm { get; set; }
    public string? Cmm { get; set; }

    /// <summary>
    /// Describes attribute details
    /// </summary>
    public string? AttributeOptionAttribute { get; set; } = default!;

    /// <summary>
    /// Describes attribute details
    /// </summary>
    public string? CatAttributeAttribute { get; set; } = default!;

    /// <summary>
    /// Describes option details
    /// </summary>
    public string? EquOptionAttributeOptionAttribute { get; set; } = default!;

    public string? Multicompany { get; set; } = default!;
}
