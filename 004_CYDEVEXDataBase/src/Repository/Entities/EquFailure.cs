using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Failure record that forms a tree through IdFailureNavigation and InverseIdFailureNavigation and
/// carries a required failure type. Other tables refer to a failure in several roles, so it keeps
/// one collection per role. There are two for DisEvent, four for EquAnalysisFailure and three for
/// OrtReportTechnicalFailure, plus its family links. All collections start empty.
/// </summary>
public class EquFailure: EquFailureObject
{
    public virtual EquFailure? IdFailureNavigation { get; set; }

    /// <summary>
    /// Declared non-nullable but initialized with null!, so it stays null until it is set or
    /// loaded. It must hold a value before anything reads it.
    /// </summary>
    public virtual EquTypeFailure IdTypeFailureNavigation { get; set; } = null!;

    public virtual ICollection<DisEvent> DisEventIdFailureCauseNavigation { get; set; } = new List<DisEvent>();

    public virtual ICollection<DisEvent> DisEventIdFailureNavigation { get; set; } = new List<DisEvent>();

    /// <summary>
    /// The four EquAnalysisFailure collections hold rows that use this failure as cause, effect,
    /// failure or solution, matching the four references on EquAnalysisFailure.
    /// </summary>
    public virtual ICollection<EquAnalysisFailure> EquAnalysisFailureIdFailureCauseNavigation { get; set; } = new List<EquAnalysisFailure>();

    public virtual ICollection<EquAnalysisFailure> EquAnalysisFailureIdFailureEffectNavigation { get; set; } = new List<EquAnalysisFailure>();

    public virtual ICollection<EquAnalysisFailure> EquAnalysisFailureIdFailureNavigation { get; set; } = new List<EquAnalysisFailure>();

    public virtual ICollection<EquAnalysisFailure> EquAnalysisFailureIdFailureSolutionNavigation { get; set; } = new List<EquAnalysisFailure>();

    public virtual ICollection<EquFamilyFailure> EquFamilyFailure { get; set; } = new List<EquFamilyFailure>();

    public virtual ICollection<EquFailure> InverseIdFailureNavigation { get; set; } = new List<EquFailure>();

    public virtual ICollection<OrtReportTechnicalFailure> OrtReportTechnicalFailureIdFailureCauseNavigation { get; set; } = new List<OrtReportTechnicalFailure>();

    public virtual ICollection<OrtReportTechnicalFailure> OrtReportTechnicalFailureIdFailureEffectNavigation { get; set; } = new List<OrtReportTechnicalFailure>();

    public virtual ICollection<OrtReportTechnicalFailure> OrtReportTechnicalFailureIdFailureNavigation { get; set; } = new List<OrtReportTechnicalFailure>();
}
