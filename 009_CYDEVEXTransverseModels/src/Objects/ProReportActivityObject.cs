/*
 * Data holder for a report entry on an activity, tied by int ids to the activity, session,
 * executors and branch, with an optional start, duration and advance percentage, and free text.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class ProReportActivityObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string ReportActivityCode { get; set; } 
    public string ReportActivity { get; set; } = null!;
    public int IdActivity { get; set; }
    public int IdSessionActivity { get; set; }
    public int IdExecutors { get; set; }
    public int IdBranch { get; set; }
    public DateTime? DateStart { get; set; }
    public double? Duration { get; set; }
    public string Text { get; set; } 
    /// <summary>
    /// A nullable double, so a report without a percentage stays null instead of reading as 0.
    /// </summary>
    public double? PercentageAdvance { get; set; }
    public string Cmm { get; set; }

  }
}
