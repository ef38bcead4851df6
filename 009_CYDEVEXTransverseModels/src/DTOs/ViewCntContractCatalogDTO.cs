/*
 * Expanded form of ViewCntContractCatalogBaseDTO. It keeps all of that class's properties and adds
 * CntContract-prefixed fields that match ViewCntContractBaseDTO's own fields and group Ids, plus
 * more CatCatalog-prefixed fields. It inherits from neither class.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntContractCatalogDTO
{
	public int Id { get; set; }
    public double? Included { get; set; }
    public double? Consumed { get; set; }
    public double? Balance { get; set; }
    /// <summary>
    /// PriceSale is this entry's own price and is a separate property from CatCatalogPriceSale
    /// below. Either can be null.
    /// </summary>
    public decimal? PriceSale { get; set; }
    public string Grades { get; set; }
    public int IdContract { get; set; }
    public string CntContractContractCode { get; set; }
    public string? ContractCatalog { get; set; } = null;
    public string? CntContractContract { get; set; } = null;
    public string CntContractNumber { get; set; }
    public decimal? CntContractTotalContract { get; set; }
    public decimal? CntContractBudget { get; set; }
    /// <summary>
    /// Non-nullable DateTime: it reads DateTime.MinValue if the source never sets it, unlike the
    /// nullable CntContractDateEndDd.
    /// </summary>
    public DateTime CntContractDateStartDd { get; set; }
    public DateTime? CntContractDateEndDd { get; set; }
    public int? CntContractDaysCompliance { get; set; }
    public string CntContractConditions { get; set; }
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
    public string CntContractCmm { get; set; }
    public int IdCatalog { get; set; }
    public string CatCatalogCatalogCode { get; set; }
    public string? CatCatalogCatalog { get; set; } = null;
    public string CatCatalogCodeInventory { get; set; }
    public string? CatCatalogDescription { get; set; } = null;
    public decimal? CatCatalogPriceSale { get; set; }
    public int? CatCatalogTimeLead { get; set; }
    public bool CatCatalogIsNational { get; set; }
    /// <summary>
    /// These CatCatalogId-prefixed ints are non-nullable, so any left unset reads 0, which cannot
    /// be told apart from a stored 0.
    /// </summary>
    public int CatCatalogIdFamily { get; set; }
    public int CatCatalogIdSubtypeCatalog { get; set; }
    public int CatCatalogIdUnit { get; set; }
    public int CatCatalogIdTax { get; set; }
    public bool CatCatalogBlockPayfor { get; set; }
    public string CatCatalogCmm { get; set; }
    public string Cmm { get; set; }
}
