/*
 * Property bag for a parameter definition with a code, a name, a description and the shared id,
 * audit and Active fields, and no behavior.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class LicParameterObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    /// <summary>
    /// Setting false here changes nothing, because false is already the default for bool.
    /// </summary>
    public bool Active { get; set; } = false;
    public string ParameterCode { get; set; } 
    public string Parameter { get; set; } = null!;
    public string Description { get; set; } = null!;
    public string Cmm { get; set; } 

  }
}
