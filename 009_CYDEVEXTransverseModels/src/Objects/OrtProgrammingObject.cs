/*
 * Mutable data holder linking one programming entry by int ids to a user, type, cancellation
 * reason, document, technical report, activity and group, with an optional start and duration and
 * a cost. It has no logic; callers fill and read the fields.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class OrtProgrammingObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string ProgrammingCode { get; set; } 
    public string Programming { get; set; } = null!;
    /// <summary>
    /// FromDh and Duration are nullable, so an unset value stays null instead of reading as 0 or
    /// DateTime.MinValue.
    /// </summary>
    public DateTime? FromDh { get; set; }
    public int? Duration { get; set; }
    public string Comment { get; set; } = null!;
    public int IdUser { get; set; }
    public int IdTypeProgramming { get; set; }
    /// <summary>
    /// The link ids are plain ints, so an unset link reads as 0 and cannot be told apart from an
    /// explicit 0.
    /// </summary>
    public int IdReasonCancellation { get; set; }
    public int IdDocument { get; set; }
    public int IdProgramming { get; set; }
    public int IdReportTechnical { get; set; }
    public int IdCatalogActivity { get; set; }
    public double Cost { get; set; } 
    public int IdSupportItemDocument { get; set; }
    public string Cmm { get; set; } 
    public int IdProgrammingGroup { get; set; }

  }
}
