/*
 * Describes a profile-to-third link at two widths. The narrow class carries ids, codes and the
 * third's display name and Nit. The wide one adds the profile's fields under SegProfile and, under
 * TerThird, the third's contact data, role flags and reference ids. Both are plain property bags
 * with no shared base type.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// DTO base para la vista vw_Seg_ProfileThird
/// </summary>
public class ViewSegProfileThirdBaseDTO
{
    public int Id { get; set; }

    public int IdProfile { get; set; }

    public string SegProfileProfileCode { get; set; }

    public int IdThird { get; set; }

    public string TerThirdThirdCode { get; set; }

    public string Cmm { get; set; }

    public string ProfileThird { get; set; } = default!;

    public string SegProfileProfile { get; set; } = default!;

    public string TerThirdThird { get; set; } = default!;

    public string TerThirdThirdNit { get; set; } = default!;

}

/// <summary>
/// DTO para la vista vw_Seg_ProfileThird
/// </summary>
public class ViewSegProfileThirdDTO
{
    public int Id { get; set; }

    public int IdProfile { get; set; }

    public string SegProfileProfileCode { get; set; }

    public string SegProfileDescription { get; set; }

    public bool? SegProfileShowButtons { get; set; }

    public bool? SegProfileForClient { get; set; }

    public bool? SegProfileForSupplier { get; set; }

    public string SegProfileCmm { get; set; }

    public int IdThird { get; set; }

    public string TerThirdThirdCode { get; set; }

    public string TerThirdAddress { get; set; }

    public string TerThirdContact { get; set; }

    public string TerThirdFax { get; set; }

    public string TerThirdEmail { get; set; }

    public string TerThirdWebsite { get; set; }

    public string TerThirdRepresentative { get; set; }

    public string TerThirdGrades { get; set; }

    /// <summary>
    /// The TerThird role flags are independent bools, so one row may have several set at once, for
    /// example both IsClient and IsSupplier true.
    /// </summary>
    public bool TerThirdIsClient { get; set; }

    public bool TerThirdIsSupplier { get; set; }

    public bool TerThirdIsConveyor { get; set; }

    public bool TerThirdIsMaker { get; set; }

    public bool TerThirdIsCompanyOwn { get; set; }

    public string TerThirdClassification { get; set; }

    /// <summary>
    /// Zone, state and nature ids are non-nullable and read 0 when unset, while ShapePay and
    /// TimeDelivery below are nullable and read null.
    /// </summary>
    public int TerThirdIdZone { get; set; }

    public int TerThirdIdStateThird { get; set; }

    public int TerThirdIdNatureThird { get; set; }

    public bool TerThirdIsProspect { get; set; }

    public int? TerThirdIdShapePay { get; set; }

    public int? TerThirdTimeDelivery { get; set; }

    public string TerThirdCmm { get; set; }

    public string Cmm { get; set; }

    public string ProfileThird { get; set; } = default!;

    public string SegProfileProfile { get; set; } = default!;

    public string TerThirdThird { get; set; } = default!;

    public string TerThirdThirdNit { get; set; } = default!;

    /// <summary>
    /// Phone and short name appear only in this wide class; both start null despite the default!
    /// initializer.
    /// </summary>
    public string TerThirdPhone { get; set; } = default!;

    public string TerThirdThirdNameShort { get; set; } = default!;

}
