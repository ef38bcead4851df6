/*
 * Data holder for a report field tied to report and field-type ids. It has IsParameter, IsSerie
 * and ParameterTotal flags, a Table string, a default value kept as text, and the shared audit
 * fields.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class RepFieldReportObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string FieldReportCode { get; set; } 
    public int IdReport { get; set; }
    public int IdTypeFieldReport { get; set; }
    public string FieldReport { get; set; } = null!;
    /// <summary>
    /// These flags, like ParameterTotal, have no initializer and start as false.
    /// </summary>
    public bool IsParameter { get; set; }
    public bool IsSerie { get; set; }
    public string Table { get; set; } = null!;
    public string ValueDefault { get; set; } = null!;
    public bool ParameterTotal { get; set; } 
    public string Cmm { get; set; }

  }
}
