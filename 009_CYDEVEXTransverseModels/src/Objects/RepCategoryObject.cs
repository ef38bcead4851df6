/*
 * Data holder for a coded category that carries an IdCategory int next to its own Id, plus the
 * shared audit fields.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class RepCategoryObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string CategoryCode { get; set; } 
    /// <summary>
    /// A plain int that holds 0 until it is set, and the class does not relate it to Id.
    /// </summary>
    public int IdCategory { get; set; }
    public string Category { get; set; } = null!;
    public string Cmm { get; set; } 

  }
}
