using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable parameters tying IdEquipment and IdContract to a DateStartDd to DateEndDd span with a
/// Frequency, an Interval and document keys; there is no logic and nothing checks start against
/// end.
/// </summary>
public class CntSettingProjectionDTO
{
    public int Id { get; set; }

    public string? SettingProjectionCode { get; set; }

    public int IdEquipment { get; set; }

    public int IdContract { get; set; }

    public DateTime DateStartDd { get; set; }

    public DateTime DateEndDd { get; set; }

    public int Frequency { get; set; }

    public int Interval { get; set; }

    public int DayAvailable { get; set; }

    /// <summary>
    /// ByJob and IncludeMinors are int? here but bool? in CntSettingsContractDTO, so values can't
    /// be assigned directly between the two.
    /// </summary>
    public int? ByJob { get; set; }

    public int? IncludeMinors { get; set; }

    public int? ApproximateTo { get; set; }

    /// <summary>
    /// double? here, while CntContractBranchDTO and CntContractZoneDTO use decimal, so copying
    /// needs a conversion.
    /// </summary>
    public double? PriceVisit { get; set; }

    public double? PriceService { get; set; }

    public double? Average { get; set; }

    public int? Strategy { get; set; }

    public int IdTypeService { get; set; }

    public int IdSubtypeDocument { get; set; }

    public int IdUserCoordinator { get; set; }

    public int IdStateTypeDocumentInitial { get; set; }

    public int IdSubtypeDocumentParent { get; set; }

    public int IdStateTypeDocumentInitialParent { get; set; }

    public string? Cmm { get; set; }

    public string? SettingProjection { get; set; } = null;
}
