/*
 * Data holder for a coded milestone tied to a project document id, with the shared audit fields
 * and no logic.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class ProMilestoneObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string MilestoneCode { get; set; } 
    public string Milestone { get; set; } = null!;
    /// <summary>
    /// Not nullable, so an unassigned project reads as 0.
    /// </summary>
    public int IdDocumentProject { get; set; }
    public string Cmm { get; set; } 

  }
}
