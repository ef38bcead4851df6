using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable contract header with amounts, dates, terms and many int keys; the keys are
/// non-nullable, so each reads 0 until assigned.
/// </summary>
public class CntContractDTO
{
    public int Id { get; set; }

    public string? ContractCode { get; set; }

    /// <summary>
    /// decimal?, so an absent total stays null rather than 0.
    /// </summary>
    public decimal? TotalContract { get; set; }

    public decimal? Budget { get; set; }

    /// <summary>
    /// A plain DateTime that reads DateTime.MinValue if never set, whereas DateEndDd below is
    /// nullable.
    /// </summary>
    public DateTime DateStartDd { get; set; }

    public DateTime? DateEndDd { get; set; }

    /// <summary>
    /// int?, so an unspecified number of days stays null rather than 0.
    /// </summary>
    public int? DaysCompliance { get; set; }

    public string? Conditions { get; set; }

    public int IdPeriodContract { get; set; }

    public int IdThird { get; set; }

    public int IdTypeService { get; set; }

    public int IdTypeContract { get; set; }

    public int IdThirdService { get; set; }

    public int IdSubtypeDocument { get; set; }

    public int IdDepartmentRequest { get; set; }

    public int IdUserCoordinator { get; set; }

    public int IdDocumentRental { get; set; }

    public int IdStateTypeDocumentInitial { get; set; }

    public int IdSubtypeDocumentRequest { get; set; }

    public string? Cmm { get; set; }

    public string? Contract { get; set; } = null;

    public string? Number { get; set; } = null;
}
