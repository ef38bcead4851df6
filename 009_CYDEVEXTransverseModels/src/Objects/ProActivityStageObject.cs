/*
 * Data holder linking a stage id to an activity id, with a text field and the shared audit fields,
 * and no logic.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class ProActivityStageObject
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
    /// A plain int, so it holds 0 until it is assigned.
    /// </summary>
    public int IdStage { get; set; }
    public int IdActivity { get; set; }
    public string ActivityStage { get; set; } = null!;
    public string Cmm { get; set; } 

  }
}
