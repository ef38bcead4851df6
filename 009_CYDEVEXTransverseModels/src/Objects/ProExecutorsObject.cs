/*
 * Data holder for an executors entry with a cost, a time unit as text, int links to a schedule
 * job, a user and schedule executors, and the shared audit fields.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class ProExecutorsObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string ExecutorsCode { get; set; } 
    /// <summary>
    /// Cost is a double and UnitTime is a free string, and the class does not tie the two together.
    /// </summary>
    public double Cost { get; set; } 
    public int IdScheduleJob { get; set; }
    public int IdUser { get; set; }
    public int IdScheduleExecutors { get; set; }
    public string Executors { get; set; } = null!;
    public string Cmm { get; set; } 
    public string UnitTime { get; set; } = null!;

  }
}
