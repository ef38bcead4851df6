/*
 * Data holder for a coded, named department entry with a ReceivesRequests flag and the shared
 * audit fields, with no logic.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class OrtDepartmentRequestObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string DepartmentRequestCode { get; set; } 
    public string DepartmentRequest { get; set; } = null!;
    /// <summary>
    /// Defaults to false, so a new instance reads as not receiving requests until a caller sets it.
    /// </summary>
    public bool ReceivesRequests { get; set; } = false;
    public string Cmm { get; set; } 

  }
}
