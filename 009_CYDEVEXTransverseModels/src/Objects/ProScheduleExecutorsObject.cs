/*
 * Data holder for a coded schedule-executors name plus the shared id, audit and Active fields,
 * with no logic.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class ProScheduleExecutorsObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    /// <summary>
    /// This reads as DateTime.MinValue when it has not been set.
    /// </summary>
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string ScheduleExecutorsCode { get; set; } 
    public string ScheduleExecutors { get; set; } = null!;
    public string Cmm { get; set; } 

  }
}
