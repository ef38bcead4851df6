/*
 * Data holder for a coded cancellation reason with an optional ResponsibleService flag and the
 * shared audit fields.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class OrtReasonCancellationObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string ReasonCancellationCode { get; set; } 
    public string ReasonCancellation { get; set; } = null!;
    /// <summary>
    /// A nullable bool has three states: true, false, or null when it was never set.
    /// </summary>
    public bool? ResponsibleService { get; set; }
    public string Cmm { get; set; } 

  }
}
