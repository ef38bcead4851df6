/*
 * Data holder that assigns an amount of a physical resource id to an activity id, with a duration
 * kept as text and the shared audit fields.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class ProActivityResourcePhysicalObject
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
    /// A plain int with no range check, so a zero or negative amount passes through unchanged.
    /// </summary>
    public int Amount { get; set; }
    public int IdResourcePhysical { get; set; }
    public int IdActivity { get; set; }
    public string ActivityResourcePhysical { get; set; } = null!;
    public string Duration { get; set; } = null!;
    public string Cmm { get; set; } 

  }
}
