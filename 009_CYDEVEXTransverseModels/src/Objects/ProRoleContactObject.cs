/*
 * Data holder linking a role id to a contact id, with a text field and the shared audit fields,
 * and no logic.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class ProRoleContactObject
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
    /// Both ids are plain ints and read as 0 until they are set.
    /// </summary>
    public int IdRole { get; set; }
    public int IdContact { get; set; }
    public string RoleContact { get; set; } = null!;
    public string Cmm { get; set; } 

  }
}
