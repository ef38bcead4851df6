/*
 * Holds a reduced record that links a contract to a type service and a price list. It carries its
 * own key, name and Cmm, plus only name-and-code columns for the rows behind IdContract,
 * IdTypeService and IdListPrice, and it shares no base type with the full DTO.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntContractTypeServiceBaseDTO
{
    public int Id { get; set; }
    public int IdContract { get; set; }
    public string ContractTypeService { get; set; } = null!;
    public string CntContractContract { get; set; } = null!;
    public string CntContractContractCode { get; set; } = null!;
    public string CntContractNumber { get; set; } = null!;
    public int IdTypeService { get; set; }
    public string GenTypeServiceTypeService { get; set; } = null!;
    public string GenTypeServiceTypeServiceCode { get; set; } = null!;
    public int IdListPrice { get; set; }
    public string CatListPriceListPrice { get; set; } = null!;
    public string CatListPriceListPriceCode { get; set; } = null!;
    public string? Cmm { get; set; }  
}
