/*
 * Data holder joining a technical report id with failure, cause and effect ids, plus a text field
 * and the shared audit fields, and no logic.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class OrtReportTechnicalFailureObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public int IdReportTechnical { get; set; }
    /// <summary>
    /// These ids are plain ints, so each reads as 0 rather than null until it is set.
    /// </summary>
    public int IdFailure { get; set; }
    public int IdFailureCause { get; set; }
    public int IdFailureEffect { get; set; }
    public string ReportTechnicalFailure { get; set; } = null!;
    public string Cmm { get; set; }

  }
}
