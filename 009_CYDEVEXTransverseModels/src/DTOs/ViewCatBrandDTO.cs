/*
 * Extends the brand data of ViewCatBrandBaseDTO, by copying its members, with the maker's contact
 * details, role flags, classification and lookup ids. Each role flag is a separate bool, so a
 * maker can be marked as client, supplier, conveyor, maker and own company at once, or as none of
 * them. There is no constructor or logic, and every member starts at its language default until it
 * is set.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatBrandDTO
{
    public int Id { get; set; }
    public string BrandCode { get; set; }
    public string? Brand { get; set; } = default!;
    public int IdThirdMaker { get; set; }
    public string TerThirdMakerThirdCode { get; set; }
    public string? TerThirdMakerThird { get; set; } = default!;
    public string? TerThirdMakerThirdNit { get; set; } = default!;
    public string? TerThirdMakerPhone { get; set; } = default!;
    /// <summary>
    /// Address, Contact, Fax and Email are nullable with no initializer, so they start null just
    /// like the default! members; the ! only hides that null from nullable analysis.
    /// </summary>
    public string? TerThirdMakerAddress { get; set; }
    public string? TerThirdMakerContact { get; set; }
    public string? TerThirdMakerThirdNameShort { get; set; } = default!;
    public string? TerThirdMakerFax { get; set; }
    public string? TerThirdMakerEmail { get; set; }
    public string TerThirdMakerWebsite { get; set; }
    public string TerThirdMakerRepresentative { get; set; }
    public string TerThirdMakerGrades { get; set; }
    public bool TerThirdMakerIsClient { get; set; }
    public bool TerThirdMakerIsSupplier { get; set; }
    public bool TerThirdMakerIsConveyor { get; set; }
    public bool TerThirdMakerIsMaker { get; set; }
    public bool TerThirdMakerIsCompanyOwn { get; set; }
    public string TerThirdMakerClassification { get; set; }
    public int TerThirdMakerIdZone { get; set; }
    public int TerThirdMakerIdStateThird { get; set; }
    public int TerThirdMakerIdNatureThird { get; set; }
    public bool TerThirdMakerIsProspect { get; set; }
    /// <summary>
    /// IdShapePay and TimeDelivery are int? and may stay null, whereas IdZone, IdStateThird and
    /// IdNatureThird default to 0.
    /// </summary>
    public int? TerThirdMakerIdShapePay { get; set; }
    public int? TerThirdMakerTimeDelivery { get; set; }
    public string TerThirdMakerCmm { get; set; }
    public string Cmm { get; set; }
}
