/*
 * Data holder linking a technical report id to a work-order document id, with observations text
 * and the shared audit fields.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class OrtReportTechnicalWorkorderObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public int IdReportTechnical { get; set; }
    public int IdDocumentWorkorder { get; set; }
    /// <summary>
    /// null! only silences compiler warnings, so the value starts as null.
    /// </summary>
    public string Observations { get; set; } = null!;
    public string Cmm { get; set; } 

  }
}
