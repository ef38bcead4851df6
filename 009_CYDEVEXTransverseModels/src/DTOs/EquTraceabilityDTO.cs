/*
 * Records one traceability event of an equipment: an optional horometer, a date, an IsSupport
 * flag, and int links to parent equipment, third party, branch, rental, loan, technical report,
 * event, document, type, cycle, position and state.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquTraceabilityDTO
{
    public int Id { get; set; }
    public string Traceability { get; set; } = null;
    public string TraceabilityCode { get; set; }
    public double? Horometer { get; set; }
    public DateTime DateDd { get; set; }
    public bool IsSupport { get; set; }
    public int IdEquipment { get; set; }
    public int IdEquipmentParent { get; set; }
    public int IdThird { get; set; }
    public int IdBranch { get; set; }
    /// <summary>
    /// These links are non-nullable ints, so an unset link such as IdLoan reads as 0, not null, and
    /// 0 is what a caller sees when no loan was set.
    /// </summary>
    public int IdDocumentRental { get; set; }
    public int IdLoan { get; set; }
    public int IdReportTechnical { get; set; }
    public int IdEvent { get; set; }
    public int IdDocument { get; set; }
    public int IdTypeTraceability { get; set; }
    public int IdCycleHorometer { get; set; }
    public int IdPosition { get; set; }
    public int IdStateEquipment { get; set; }
    public string Cmm { get; set; }
}
