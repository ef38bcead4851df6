/*
 * Data holder for a stage with two parallel date sets, one with a Dd suffix and one without. Each
 * set has planned, projected and real starts and ends, alongside order, fill, budget percentage
 * and budget value. Nothing keeps the two sets consistent with each other.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class ProStageObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string StageCode { get; set; } 
    public string Stage { get; set; } = null!;
    /// <summary>
    /// Only the planned dates are non-nullable, so an unset planned date reads as DateTime.MinValue
    /// while unset projected and real dates are null.
    /// </summary>
    public DateTime DateStartPlannedDd { get; set; }
    public DateTime? DateStartProjectedDd { get; set; }
    public DateTime? DateStartRealDd { get; set; }
    public DateTime DateEndPlannedDd { get; set; }
    public DateTime? DateEndProjectedDd { get; set; }
    public DateTime? DateEndRealDd { get; set; }
    public int? Order { get; set; }
    public int? Filled { get; set; }
    public double? PercentageBudget { get; set; } 
    public decimal? ValueBudget { get; set; }
    public string Description { get; set; } = null!;
    public DateTime DateStartPlanned { get; set; }
    public DateTime? DateStartProjected { get; set; }
    public DateTime? DateStartReal { get; set; }
    public DateTime DateEndPlanned { get; set; }
    public DateTime? DateEndProjected { get; set; }
    public DateTime? DateEndReal { get; set; }
    public string Cmm { get; set; }

  }
}
