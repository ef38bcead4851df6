/*
 * Data holder for a coded schedule-job name plus the shared id, audit and Active fields, with no
 * behavior.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class ProScheduleJobObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    /// <summary>
    /// There is no initializer, so this starts as null.
    /// </summary>
    public string ScheduleJobCode { get; set; } 
    public string ScheduleJob { get; set; } = null!;
    public string Cmm { get; set; } 

  }
}
