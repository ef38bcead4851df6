/*
 * Holds a response-time row with its code and int TimeLimit, plus only the names and codes of the
 * contract, priority and strategy it points to. The three link Ids are plain ints, so an unset
 * link reads 0, and the code strings stay null until assigned.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntTimeResponseBaseDTO
{
    public int Id { get; set; }
    public string? TimeResponse { get; set; } = null;
    public string TimeResponseCode { get; set; } = null!;
    public int TimeLimit { get; set; }
    public int IdContract { get; set; }
    public string? CntContractContract { get; set; } = null;
    public string? CntContractNumber { get; set; } = null;
    public string CntContractContractCode { get; set; } = null!;
    public int IdPriorityDocument { get; set; }
    public string? DocPriorityDocumentPriorityDocument { get; set; } = null;
    public string DocPriorityDocumentPriorityDocumentCode { get; set; } = null!;
    public int IdStrategyPriority { get; set; }
    public string? DocStrategyPriorityStrategyPriority { get; set; } = null;
    public string DocStrategyPriorityStrategyPriorityCode { get; set; } = null!;
    public string? Cmm { get; set; } = null;
}
