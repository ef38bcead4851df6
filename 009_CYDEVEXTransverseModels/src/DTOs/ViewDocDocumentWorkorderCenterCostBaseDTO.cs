/*
 * Holds one row linking a work order to a center cost with a percentage, plus code and name
 * strings for both sides, as auto-properties with no logic.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocDocumentWorkorderCenterCostBaseDTO
{
    public int Id { get; set; }
    public string? DocumentWorkorderCenterCost { get; set; } = null;
    /// <summary>
    /// Nullable, so null differs from 0, and no range is checked here.
    /// </summary>
    public double? Percentage { get; set; }
    public int IdCenterCost { get; set; }
    public string? DocCenterCostCenterCostCode { get; set; }
    public string? DocCenterCostCenterCost { get; set; } = null;
    public int IdDocumentWorkorder { get; set; }
    public string? DocDocumentWorkorderDocumentCode { get; set; }
    public int DocDocumentWorkorderDocumentNumber { get; set; }
    public string? DocDocumentWorkorderDocumentWorkorder { get; set; } = null;
    public string? DocDocumentWorkorderPrefix { get; set; } = null;
    public string? Cmm { get; set; }
    public string? DocDocumentWorkorderIdentifier { get; set; } = null;
}
