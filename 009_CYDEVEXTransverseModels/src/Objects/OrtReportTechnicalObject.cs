/*
 * Data holder for a technical report: a number, texts for diagnosis, jobs, recommendations and
 * commitments, an expense id, optional channel and expense-document ids, and an optional start and
 * duration. Nothing is computed or checked here.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class OrtReportTechnicalObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string ReportTechnicalCode { get; set; } 
    public string Number { get; set; } 
    public string ReportTechnical { get; set; } = null!;
    public string Diagnosis { get; set; } = null!;
    public string Jobs { get; set; } 
    public string Recommendations { get; set; } 
    public string Commitments { get; set; } 
    /// <summary>
    /// Unlike the two ids below it, IdExpense is not nullable, so an unset expense reads as 0.
    /// </summary>
    public int IdExpense { get; set; }
    public int? IdChannelAttention { get; set; }
    public int? IdDocumentExpense { get; set; }
    public string Cmm { get; set; }
    public DateTime? FromDh { get; set; }
    public int? Duration { get; set; }

  }
}
