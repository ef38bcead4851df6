/*
 * Data holder for a directed link between two activities, given by origin and destination ids,
 * with a code, a text field and the shared audit fields.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class ProActivityPredecessorObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string ActivityPredecessorCode { get; set; } 
    /// <summary>
    /// Origin and destination are independent ints, and the class does not compare them.
    /// </summary>
    public int IdActivityOrigin { get; set; }
    public int IdActivityDestination { get; set; }
    public string ActivityPredecessor { get; set; } = null!;
    public string Cmm { get; set; } 

  }
}
