/*
 * Holds one entry's own fields (code, number, amounts, dates, conditions), followed by groups of
 * properties. Each group is an Id field followed by code, name and sometimes Nit, prefix or
 * identifier values under one prefix. Several groups share a shape: IdThird and IdThirdService
 * both carry TerThird-style code, name and Nit, so mapping must keep them apart by prefix. The
 * System import supplies DateTime.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntContractBaseDTO
{
	public int Id { get; set; }
    public string ContractCode { get; set; }
    public string? Contract { get; set; } = null;
    public string? Number { get; set; } = null;
    /// <summary>
    /// TotalContract and Budget are independent nullable decimals. Nothing here ties Budget to
    /// TotalContract or to the Budget in ViewCntContractBranchBaseDTO.
    /// </summary>
    public decimal? TotalContract { get; set; }
    public decimal? Budget { get; set; }
    /// <summary>
    /// Non-nullable: an instance created without setting it holds DateTime.MinValue, while
    /// DateEndDd below can be null.
    /// </summary>
    public DateTime DateStartDd { get; set; }
    public DateTime? DateEndDd { get; set; }
    public int? DaysCompliance { get; set; }
    public string Conditions { get; set; }
    public int IdPeriodContract { get; set; }
    public string CntPeriodContractPeriodContractCode { get; set; }
    public string? CntPeriodContractPeriodContract { get; set; } = null;
    public int IdThird { get; set; }
    public string TerThirdThirdCode { get; set; }
    public string? TerThirdThird { get; set; } = null;
    public string? TerThirdThirdNit { get; set; } = null;
    public int IdTypeService { get; set; }
    public string GenTypeServiceTypeServiceCode { get; set; }
    public string? GenTypeServiceTypeService { get; set; } = null;
    public int IdTypeContract { get; set; }
    public string CntTypeContractTypeContractCode { get; set; }
    public string? CntTypeContractTypeContract { get; set; } = null;
    public int IdThirdService { get; set; }
    public string TerThirdServiceThirdCode { get; set; }
    public string? TerThirdServiceThird { get; set; } = null;
    public string? TerThirdServiceThirdNit { get; set; } = null;
    public int IdSubtypeDocument { get; set; }
    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
    public string? DocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string? DocSubtypeDocumentPrefix { get; set; } = null;
    public int IdDepartmentRequest { get; set; }
    public string OrtDepartmentRequestDepartmentRequestCode { get; set; }
    public string? OrtDepartmentRequestDepartmentRequest { get; set; } = null;
    public int IdUserCoordinator { get; set; }
    public string SegUserCoordinatorUserCode { get; set; }
    public string? SegUserCoordinatorUser { get; set; } = null;
    public string SegUserCoordinatorIdentification { get; set; }
    public int IdDocumentRental { get; set; }
    public string DocDocumentRentalDocumentCode { get; set; }
    public string? DocDocumentRentalDocumentRental { get; set; } = null;
    /// <summary>
    /// Unlike most values in this group, it is a non-nullable int, so an unset number reads 0.
    /// </summary>
    public int DocDocumentRentalDocumentNumber { get; set; }
    public string? DocDocumentRentalPrefix { get; set; } = null;
    public string? DocDocumentRentalIdentifier { get; set; } = null;
    public int IdStateTypeDocumentInitial { get; set; }
    public string DocStateTypeDocumentInitialStateTypeDocumentCode { get; set; }
    public string? DocStateTypeDocumentInitialStateTypeDocument { get; set; } = null;
    public int IdSubtypeDocumentRequest { get; set; }
    public string DocSubtypeDocumentRequestSubtypeDocumentCode { get; set; }
    public string? DocSubtypeDocumentRequestSubtypeDocument { get; set; } = null;
    public string? DocSubtypeDocumentRequestPrefix { get; set; } = null;
    public string Cmm { get; set; }
}
