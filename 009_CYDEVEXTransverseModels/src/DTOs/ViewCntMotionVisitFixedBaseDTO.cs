/*
 * Holds a reduced MotionVisitFixed record: its name, code and DateOriginalDd, plus the name and
 * code columns of the row behind IdVisitFixed.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntMotionVisitFixedBaseDTO
{
    public int Id { get; set; }
    public string MotionVisitFixed { get; set; } = null!;
    public string MotionVisitFixedCode { get; set; } = null!;
    public DateTime DateOriginalDd { get; set; }
    public int IdVisitFixed { get; set; }
    public string CntVisitFixedVisitFixed { get; set; } = null!;
    public string CntVisitFixedVisitFixedCode { get; set; } = null!;
    public string? Cmm { get; set; }  
}
