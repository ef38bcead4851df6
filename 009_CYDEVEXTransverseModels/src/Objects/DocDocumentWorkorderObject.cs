/*
 * Carries one work order's fields as plain auto-properties with no behavior. Required values use
 * non-nullable types and optional ones use nullable types, so an unset non-nullable field reads as
 * its type's default rather than as missing.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_document_workorder Object
/// </summary>
public class DocDocumentWorkorderObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public bool InWorkshop { get; set; }

    public string DiagnosisInitial { get; set; }

    public string Jobtitle { get; set; }

    public string Fax { get; set; }

    public string Email { get; set; }

    public string AddressLocation { get; set; }

    public double DurationDear { get; set; }

    /// <summary>
    /// Nullable, so a work order with no warranty date can be told apart from one that has a date.
    /// </summary>
    public DateTime? DateWarrantyDd { get; set; }

    /// <summary>
    /// Non-nullable, so if it is never assigned it reads as DateTime.MinValue, not as missing.
    /// </summary>
    public DateTime DateCommitmentDh { get; set; }

    public string Jobs { get; set; }

    public string Recommendations { get; set; }

    public string Commitments { get; set; }

    public string ClaimFactory { get; set; }

    /// <summary>
    /// The three percentages are independent nullable values; nothing here makes them add up to 100
    /// or keeps them in any range.
    /// </summary>
    public double? PercentageClient { get; set; }

    public double? PercentageDistributor { get; set; }

    public double? PercentageMaker { get; set; }

    /// <summary>
    /// Nullable bool, so this and the next flag each have three states: true, false, or not given.
    /// </summary>
    public bool? AccordingMaintenanceroutine { get; set; }

    public bool? DistributeCenters { get; set; }

    /// <summary>
    /// These ids are plain ints, so an unset link reads as 0 and cannot be told apart from a real 0
    /// by type alone.
    /// </summary>
    public int IdTypeService { get; set; }

    public int IdEquipment { get; set; }

    public int IdUserCoordinator { get; set; }

    public int IdReasonCancellation { get; set; }

    public int IdBranch { get; set; }

    public int IdSystem { get; set; }

    public int IdDepartmentRequest { get; set; }

    public int IdContract { get; set; }

    public int IdZone { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// The last four strings start as null; code that formats or compares them must allow for that.
    /// </summary>
    public string DocumentWorkorder { get; set; } = null;

    public string ReasonService { get; set; } = null;

    public string Contact { get; set; } = null;

    public string Phone { get; set; } = null;
}
