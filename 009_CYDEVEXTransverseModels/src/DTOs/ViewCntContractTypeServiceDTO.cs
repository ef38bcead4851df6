/*
 * Holds the full form of the record that ViewCntContractTypeServiceBaseDTO holds in reduced form.
 * Every member of that class appears here with the same name and type, followed by all columns
 * behind IdContract, IdTypeService and IdListPrice. The two classes are independent, so a column
 * added to one does not reach the other. The contract's own keys appear only as bare
 * CntContractId* integers, not as expanded runs.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntContractTypeServiceDTO
{
    public int Id { get; set; }
    public int IdContract { get; set; }
    public string ContractTypeService { get; set; } = null!;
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
    public int IdTypeService { get; set; }
    public string GenTypeServiceTypeService { get; set; } = null!;
    public string GenTypeServiceTypeServiceCode { get; set; } = null!;
    public bool? GenTypeServiceHasWarranty { get; set; }
    public int? GenTypeServiceDaysWarranty { get; set; }
    public string? GenTypeServiceCmm { get; set; }
    public int IdListPrice { get; set; }
    public string CatListPriceListPrice { get; set; } = null!;
    public string CatListPriceListPriceCode { get; set; } = null!;
    /// <summary>
    /// PercentageDiscount is a non-nullable double, while the contract amounts in this class are
    /// decimal?. Combining them requires an explicit cast and a null check on the contract side.
    /// </summary>
    public double CatListPricePercentageDiscount { get; set; }
    public bool CatListPriceIsPrivate { get; set; }
    public int CatListPriceIdCurrency { get; set; }
    public bool? CatListPriceForPurchase { get; set; }
    public string? CatListPriceCmm { get; set; }
    public string? Cmm { get; set; }
}
