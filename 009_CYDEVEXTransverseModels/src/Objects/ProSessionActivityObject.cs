/*
 * Data holder for an activity session tied to activity, executors and group-session ids, with a
 * duration, text fields and an optional start, and no logic.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class ProSessionActivityObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string SessionActivityCode { get; set; } 
    public int IdActivity { get; set; }
    public int IdExecutors { get; set; }
    public int IdGroupSession { get; set; }
    /// <summary>
    /// Duration is a non-nullable double, so an unset session reads as 0, unlike DateStart, which
    /// is nullable.
    /// </summary>
    public double Duration { get; set; } 
    public string SessionActivity { get; set; } = null!;
    public string Description { get; set; } 
    public DateTime? DateStart { get; set; }
    public string Cmm { get; set; }

  }
}
