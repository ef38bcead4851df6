/*
 * Holds the full payment record. Every member of ViewCntPaymentsContractBaseDTO appears here with
 * the same name and type, followed by the full set of contract columns used by the other full
 * DTOs, with the contract's keys as bare integers.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntPaymentsContractDTO
{
    public int Id { get; set; }
    public string PaymentsContract { get; set; } = null!;
    public string PaymentsContractCode { get; set; } = null!;
    public DateTime DateDd { get; set; }
    /// <summary>
    /// Value is a non-nullable decimal while CntContractTotalContract is decimal?. Arithmetic
    /// between them gives null when the total is null (500m - null is null), so such a comparison
    /// needs a fallback like ?? 0m.
    /// </summary>
    public decimal Value { get; set; }
    public int IdContract { get; set; }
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
    public string? Cmm { get; set; }  
}
