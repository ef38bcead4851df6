/*
 * Data holder linking a file id to an executors id, with Reviewed and Approved flags, their dates,
 * and the shared audit fields.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class ProExecutorsFileObject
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
    /// Null here and in the three fields below means not set, which is distinct from false; the
    /// class does not keep each flag in step with its date.
    /// </summary>
    public bool? Reviewed { get; set; }
    public bool? Approved { get; set; }
    public DateTime? DateRevision { get; set; }
    public DateTime? DateApproval { get; set; }
    public string ExecutorsFile { get; set; } = null!;
    public int IdFile { get; set; }
    public int IdExecutors { get; set; }
    public string Cmm { get; set; }

  }
}
