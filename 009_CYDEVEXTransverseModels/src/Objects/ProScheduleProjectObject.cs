/*
 * Data holder for a project schedule tied to a project document id, with one string for each
 * weekday and one for holidays, plus the shared audit fields. The strings are stored as given and
 * not parsed.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class ProScheduleProjectObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string ScheduleProjectCode { get; set; } 
    public string ScheduleProject { get; set; } = null!;
    public int IdDocumentProject { get; set; }
    /// <summary>
    /// Each day field has no initializer and starts as null, and the class gives these strings no
    /// format.
    /// </summary>
    public string Monday { get; set; } 
    public string Tuesday { get; set; } 
    public string Wednesday { get; set; } 
    public string Thursday { get; set; } 
    public string Friday { get; set; } 
    public string Saturday { get; set; } 
    public string Sunday { get; set; } 
    public string Holidays { get; set; } 
    public string Cmm { get; set; }

  }
}
