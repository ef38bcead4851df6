/*
 * Data holder for a deliverable with planned, projected and real dates, planned and real
 * percentages and values, an IsExternal flag and text fields. It derives nothing from these pairs.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class ProDeliverableObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string DeliverableCode { get; set; } 
    public string Name { get; set; } = null!;
    public DateTime DatePlanned { get; set; }
    public DateTime DateProjected { get; set; }
    public DateTime DateReal { get; set; }
    public string Product { get; set; } = null!;
    public string Deliverable { get; set; } = null!;
    public bool IsExternal { get; set; } = false;
    /// <summary>
    /// The percentages are doubles while the matching values are ints, so a value such as 2.5
    /// cannot be stored in ValuePlanned or ValueReal.
    /// </summary>
    public double PercentagePlanned { get; set; } 
    public int ValuePlanned { get; set; } 
    public double PercentageReal { get; set; } 
    public int ValueReal { get; set; } 
    public string Cmm { get; set; }

  }
}
