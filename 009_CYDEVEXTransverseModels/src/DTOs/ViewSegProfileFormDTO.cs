/*
 * Two unrelated classes describe a profile-to-form link at two widths. The narrow one keeps only
 * ids, codes and display strings. The wide one also repeats every profile field under a SegProfile
 * prefix and form fields under GenForm. Neither inherits from the other, so code that fills one
 * from the other must copy each shared property by name.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// DTO base para la vista vw_Seg_ProfileForm
/// </summary>
public class ViewSegProfileFormBaseDTO
{
    public int Id { get; set; }

    public int IdProfile { get; set; }

    public string SegProfileProfileCode { get; set; }

    public int IdForm { get; set; }

    public string GenFormFormCode { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// The null-forgiving default leaves the string null at construction; it only silences nullable
    /// warnings.
    /// </summary>
    public string ProfileForm { get; set; } = default!;

    public string SegProfileProfile { get; set; } = default!;

    public string GenFormForm { get; set; } = default!;

}

/// <summary>
/// DTO para la vista vw_Seg_ProfileForm
/// </summary>
public class ViewSegProfileFormDTO
{
    public int Id { get; set; }

    public int IdProfile { get; set; }

    public string SegProfileProfileCode { get; set; }

    public string SegProfileDescription { get; set; }

    public bool? SegProfileShowButtons { get; set; }

    public bool? SegProfileForClient { get; set; }

    public bool? SegProfileForSupplier { get; set; }

    public string SegProfileCmm { get; set; }

    public int IdForm { get; set; }

    public string GenFormFormCode { get; set; }

    /// <summary>
    /// Typed int rather than bool, so any integer is accepted and an unset value reads 0.
    /// </summary>
    public int GenFormDuplicate { get; set; }

    public int GenFormEliminateIntermediate { get; set; }

    public int GenFormIdSettingAttributes { get; set; }

    public int GenFormIdTableDestination { get; set; }

    public string GenFormCmm { get; set; }

    public int GenFormIdForm { get; set; }

    public string GenFormCondition { get; set; }

    public string Cmm { get; set; }

    public string ProfileForm { get; set; } = default!;

    public string SegProfileProfile { get; set; } = default!;

    public string GenFormForm { get; set; } = default!;

}
