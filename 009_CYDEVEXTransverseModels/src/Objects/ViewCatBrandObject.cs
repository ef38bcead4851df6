using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Basic object with the basic properties for the ViewCatBrand entity
/// </summary>
public class ViewCatBrandBaseObject
{
    /// <summary>
    /// A brand references its maker through IdThirdMaker, which is non-nullable; the TerThirdMaker
    /// members carry that maker's data.
    /// </summary>
    public int Id { get; set; }
    public string? Uid { get; set; }
    public string? Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string? BrandCode { get; set; }
    public int IdThirdMaker { get; set; }
    /// <summary>
    /// The Ter prefix names the related third entity, so AutoMapper can flatten the maker's code
    /// into this member by name.
    /// </summary>
    public string? TerThirdMakerThirdCode { get; set; }
    public string? Cmm { get; set; }

    /// <summary>
    /// Describes brand details
    /// </summary>
    public string? Brand { get; set; } = default!;

    /// <summary>
    /// Describes third maker details
    /// </summary>
    public string? TerThirdMakerThird { get; set; } = default!;

    /// <summary>
    /// NIT corresponding to the third maker
    /// </summary>
    public string? TerThirdMakerThirdNit { get; set; } = default!;

    public string? Multicompany { get; set; } = default!;
}

/// <summary>
/// Complete object with all relevant properties for the ViewCatBrand entity
/// </summary>
public class ViewCatBrandObject
{
    /// <summary>
    /// The complete brand object adds the maker's contact and classification data; a
    /// Base-to-complete map leaves those members at their defaults.
    /// </summary>
    public int Id { get; set; }
    public string? Uid { get; set; }
    public string? Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string? BrandCode { get; set; }
    public int IdThirdMaker { get; set; }
    public string? TerThirdMakerThirdCode { get; set; }
    public string? TerThirdMakerAddress { get; set; }
    public string? TerThirdMakerContact { get; set; }
    public string? TerThirdMakerFax { get; set; }
    public string? TerThirdMakerEmail { get; set; }
    public string? TerThirdMakerWebsite { get; set; }
    public string? TerThirdMakerRepresentative { get; set; }
    public string? TerThirdMakerGrades { get; set; }
    /// <summary>
    /// These flags are independent, so one third can be client, supplier, conveyor and maker at
    /// once.
    /// </summary>
    public bool TerThirdMakerIsClient { get; set; }
    public bool TerThirdMakerIsSupplier { get; set; }
    public bool TerThirdMakerIsConveyor { get; set; }
    public bool TerThirdMakerIsMaker { get; set; }
    public bool TerThirdMakerIsCompanyOwn { get; set; }
    public string? TerThirdMakerClassification { get; set; }
    public int TerThirdMakerIdZone { get; set; }
    public int TerThirdMakerIdStateThird { get; set; }
    public int TerThirdMakerIdNatureThird { get; set; }
    public bool TerThirdMakerIsProspect { get; set; }
    /// <summary>
    /// Payment shape and delivery time are nullable, so a maker without them stays null rather than
    /// 0.
    /// </summary>
    public int? TerThirdMakerIdShapePay { get; set; }
    public int? TerThirdMakerTimeDelivery { get; set; }
    public string? TerThirdMakerCmm { get; set; }
    public string? Cmm { get; set; }

    /// <summary>
    /// Describes brand details
    /// </summary>
    public string? Brand { get; set; } = default!;

    /// <summary>
    /// Describes third maker details
    /// </summary>
    public string? TerThirdMakerThird { get; set; } = default!;

    /// <summary>
    /// NIT corresponding to the third maker
    /// </summary>
    public string? TerThirdMakerThirdNit { get; set; } = default!;

    /// <summary>
    /// Phone number corresponding to the third maker
    /// </summary>
    public string? TerThirdMakerPhone { get; set; } = default!;

    /// <summary>
    /// corresponding nickname to the third maker
    /// </summary>
    public string? TerThirdMakerThirdNameShort { get; set; } = default!;

    public string? Multicompany { get; set; } = default!;
}
