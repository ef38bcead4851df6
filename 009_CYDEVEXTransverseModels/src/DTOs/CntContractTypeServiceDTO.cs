using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Joins IdContract, IdTypeService and IdListPrice as plain ints that read 0 when unset.
/// </summary>
public class CntContractTypeServiceDTO
{
    public int Id { get; set; }

    public int IdContract { get; set; }

    public int IdTypeService { get; set; }

    public int IdListPrice { get; set; }

    public string? Cmm { get; set; }

    public string? ContractTypeService { get; set; } = null;
}
