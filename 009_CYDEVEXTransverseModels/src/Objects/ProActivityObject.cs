/*
 * Data holder for an activity with planned, projected and real start and termination dates and a
 * duration kept as text. It computes nothing between these values.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class ProActivityObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string ActivityCode { get; set; } 
    public string Activity { get; set; } = null!;
    public string DescriptionDetailed { get; set; } = null!;
    public DateTime StartdatePlanned { get; set; }
    public DateTime StartdateProjected { get; set; }
    /// <summary>
    /// All six dates are non-nullable, so a date that has not been set reads as DateTime.MinValue,
    /// not null.
    /// </summary>
    public DateTime DateStartReal { get; set; }
    public string Duration { get; set; } = null!;
    public DateTime DateTerminationPlanned { get; set; }
    public DateTime DateTerminationProjected { get; set; }
    public DateTime DateTerminationReal { get; set; }
    public string Cmm { get; set; } 

  }
}
