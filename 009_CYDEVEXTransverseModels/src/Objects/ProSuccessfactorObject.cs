/*
 * Data holder for a coded success factor that may be tied to a project document id, with the
 * shared audit fields.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class ProSuccessfactorObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string SuccessfactorCode { get; set; } 
    public string Successfactor { get; set; } = null!;
    /// <summary>
    /// This is nullable, so no project reads as null rather than as 0, which is what happens in
    /// ProMilestoneObject.
    /// </summary>
    public int? IdDocumentProject { get; set; }
    public string Cmm { get; set; }

  }
}
