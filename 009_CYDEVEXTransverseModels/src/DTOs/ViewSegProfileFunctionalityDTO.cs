/*
 * Describes a profile-to-functionality link at two widths, following the same pattern as the
 * profile-form pair. The narrow class holds ids, codes and display strings. The wide one adds the
 * profile's fields under SegProfile and the functionality's fields under GuiFunctionality. The
 * classes share no base type, and every member is a plain auto-property.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// DTO base para la vista vw_Seg_ProfileFunctionality
/// </summary>
public class ViewSegProfileFunctionalityBaseDTO
{
    public int Id { get; set; }

    public int IdProfile { get; set; }

    public string SegProfileProfileCode { get; set; }

    public int IdFunctionality { get; set; }

    public string GuiFunctionalityFunctionalityCode { get; set; }

    public string Cmm { get; set; }

    public string ProfileFunctionality { get; set; } = default!;

    public string SegProfileProfile { get; set; } = default!;

    public string GuiFunctionalityFunctionality { get; set; } = default!;

}

/// <summary>
/// DTO para la vista vw_Seg_ProfileFunctionality
/// </summary>
public class ViewSegProfileFunctionalityDTO
{
    public int Id { get; set; }

    public int IdProfile { get; set; }

    public string SegProfileProfileCode { get; set; }

    public string SegProfileDescription { get; set; }

    /// <summary>
    /// Nullable, matching ShowButtons on ViewSegProfileDTO, so a copy between them needs no
    /// conversion and a null value carries across.
    /// </summary>
    public bool? SegProfileShowButtons { get; set; }

    public bool? SegProfileForClient { get; set; }

    public bool? SegProfileForSupplier { get; set; }

    public string SegProfileCmm { get; set; }

    public int IdFunctionality { get; set; }

    public string GuiFunctionalityFunctionalityCode { get; set; }

    /// <summary>
    /// Non-nullable int: when no value is assigned it stays 0, which cannot be told apart from a
    /// real order of 0.
    /// </summary>
    public int GuiFunctionalityOrder { get; set; }

    public int GuiFunctionalityIdFunctionality { get; set; }

    public int GuiFunctionalityIdTypeFunctionality { get; set; }

    public int GuiFunctionalityIdApplication { get; set; }

    public int GuiFunctionalityIdForm { get; set; }

    public string GuiFunctionalityCmm { get; set; }

    public string GuiFunctionalityIcon { get; set; }

    public string Cmm { get; set; }

    public string ProfileFunctionality { get; set; } = default!;

    public string SegProfileProfile { get; set; } = default!;

    public string GuiFunctionalityFunctionality { get; set; } = default!;

}
