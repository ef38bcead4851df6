/*
 * Data holder for a coded Vale entry tied to a work-order document id, plus the shared audit
 * fields, with no logic.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class OrtValeObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string ValeCode { get; set; } 
    public string Vale { get; set; } = null!;
    /// <summary>
    /// A plain int, so an unset link reads as 0.
    /// </summary>
    public int IdDocumentWorkorder { get; set; }
    public string Cmm { get; set; } 

  }
}
