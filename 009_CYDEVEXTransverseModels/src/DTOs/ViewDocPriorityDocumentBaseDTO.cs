/*
 * Holds a priority-document record with its TimeResponse, plus flattened code and name pairs for
 * the type-document and strategy-priority records it references through IdTypeDocument and
 * IdStrategyPriority.
 */
namespace CYDEVEX.Transverse.Models.DTOs;
public class ViewDocPriorityDocumentBaseDTO
{
    public int Id { get; set; }
    public string PriorityDocumentCode { get; set; }
    public string PriorityDocument { get; set; } = null;
    public int TimeResponse { get; set; }
    public int IdTypeDocument { get; set; }
    public string DocTypeDocumentTypeDocumentCode { get; set; }
    public string DocTypeDocumentTypeDocument { get; set; } = null;
    public int IdStrategyPriority { get; set; }
    public string DocStrategyPriorityStrategyPriorityCode { get; set; }
    public string DocStrategyPriorityStrategyPriority { get; set; } = null;
    /// <summary>
    /// Order is nullable, so null (no order set) is different from an order of 0.
    /// </summary>
    public Nullable<int> Order { get; set; }
    public string Cmm { get; set; }
}
