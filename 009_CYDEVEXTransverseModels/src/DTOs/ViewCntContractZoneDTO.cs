/*
 * Holds the full contract-zone record. Every member of ViewCntContractZoneBaseDTO appears here
 * with the same name and type, followed by all contract columns and the zone's columns. The
 * classes are separate copies, so a change to one must be repeated in the other.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntContractZoneDTO
{
    public int Id { get; set; }
    /// <summary>
    /// The prices are non-nullable decimals, so an unset price reads 0m and cannot be told apart
    /// from a real zero.
    /// </summary>
    public decimal PriceVisit { get; set; }
    public decimal PriceService { get; set; }
    public int IdContract { get; set; }
    public string ContractZone { get; set; } = null!;
    public string CntContractContract { get; set; } = null!;
    public string CntContractContractCode { get; set; } = null!;
    public decimal? CntContractTotalContract { get; set; }
    public decimal? CntContractBudget { get; set; }
    public DateTime CntContractDateStartDd { get; set; }
    public DateTime? CntContractDateEndDd { get; set; }
    public int? CntContractDaysCompliance { get; set; }
    public string? CntContractConditions { get; set; }
    public int CntContractIdPeriodContract { get; set; }
    public int CntContractIdThird { get; set; }
    public int CntContractIdTypeService { get; set; }
    public int CntContractIdTypeContract { get; set; }
    public int CntContractIdThirdService { get; set; }
    public int CntContractIdSubtypeDocument { get; set; }
    public int CntContractIdDepartmentRequest { get; set; }
    public int CntContractIdUserCoordinator { get; set; }
    public int CntContractIdDocumentRental { get; set; }
    public int CntContractIdStateTypeDocumentInitial { get; set; }
    public int CntContractIdSubtypeDocumentRequest { get; set; }
    public string CntContractNumber { get; set; } = null!;
    public string? CntContractCmm { get; set; }
    public int IdZone { get; set; }
    public string GenZoneZone { get; set; } = null!;
    public string GenZoneZoneCode { get; set; } = null!;
    public double? GenZoneTimeDisplacement { get; set; }
    public int GenZoneLevel { get; set; }
    /// <summary>
    /// GenZoneIdZone and IdZone are separate integers, and this class does not tie their values
    /// together.
    /// </summary>
    public int GenZoneIdZone { get; set; }
    public string? GenZoneCodeExternal { get; set; }
    public string? GenZoneCmm { get; set; }
    public string? Cmm { get; set; }  
}
