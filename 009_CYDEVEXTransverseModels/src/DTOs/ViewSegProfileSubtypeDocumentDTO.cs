/*
 * Describes a profile-to-subtype-document link at two widths. The narrow class keeps ids, codes,
 * display strings and the subtype prefix. The wide one adds the profile's fields under SegProfile
 * and the subtype's settings under DocSubtypeDocument. They share no base type, so mapping between
 * them copies each property by name.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// DTO base para la vista vw_Seg_ProfileSubtypeDocument
/// </summary>
public class ViewSegProfileSubtypeDocumentBaseDTO
{
    public int Id { get; set; }

    public int IdProfile { get; set; }

    public string SegProfileProfileCode { get; set; }

    public int IdSubtypeDocument { get; set; }

    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }

    public string Cmm { get; set; }

    public string ProfileSubtypeDocument { get; set; } = default!;

    public string SegProfileProfile { get; set; } = default!;

    public string DocSubtypeDocumentSubtypeDocument { get; set; } = default!;

    /// <summary>
    /// Present in both classes, so the prefix string is available even when only the narrow shape
    /// is filled; it starts null despite the default! initializer.
    /// </summary>
    public string DocSubtypeDocumentPrefix { get; set; } = default!;

}

/// <summary>
/// DTO para la vista vw_Seg_ProfileSubtypeDocument
/// </summary>
public class ViewSegProfileSubtypeDocumentDTO
{
    public int Id { get; set; }

    public int IdProfile { get; set; }

    public string SegProfileProfileCode { get; set; }

    public string SegProfileDescription { get; set; }

    public bool? SegProfileShowButtons { get; set; }

    public bool? SegProfileForClient { get; set; }

    public bool? SegProfileForSupplier { get; set; }

    public string SegProfileCmm { get; set; }

    public int IdSubtypeDocument { get; set; }

    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }

    public int DocSubtypeDocumentConsecutive { get; set; }

    public int DocSubtypeDocumentIdTypeDocument { get; set; }

    /// <summary>
    /// The DocSubtypeDocument flags from here on are plain bool, unlike the nullable SegProfile
    /// flags above, so an unset flag reads false rather than null.
    /// </summary>
    public bool DocSubtypeDocumentSchedulePlanned { get; set; }

    public bool DocSubtypeDocumentAddApplicant { get; set; }

    public bool DocSubtypeDocumentSeeCenterCost { get; set; }

    public bool DocSubtypeDocumentSeeIncoterm { get; set; }

    public bool DocSubtypeDocumentValUrgent { get; set; }

    public bool DocSubtypeDocumentBlockDispatch { get; set; }

    public bool DocSubtypeDocumentCloseReq { get; set; }

    public bool DocSubtypeDocumentExecuteReturn { get; set; }

    /// <summary>
    /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are ints rather than bools, so any
    /// integer fits and an unset one reads 0.
    /// </summary>
    public int DocSubtypeDocumentTypePayment { get; set; }

    public int DocSubtypeDocumentShowPendingDocument { get; set; }

    public bool DocSubtypeDocumentAmountAssistant { get; set; }

    public bool DocSubtypeDocumentShowValuesExecuted { get; set; }

    public int DocSubtypeDocumentFilesAttachmentsApp { get; set; }

    public string DocSubtypeDocumentCmm { get; set; }

    public string Cmm { get; set; }

    public string ProfileSubtypeDocument { get; set; } = default!;

    public string SegProfileProfile { get; set; } = default!;

    public string DocSubtypeDocumentSubtypeDocument { get; set; } = default!;

    public string DocSubtypeDocumentPrefix { get; set; } = default!;

}
