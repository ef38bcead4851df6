/*
 * Has the same contract-catalog link columns as ViewCntContractCatalogBaseObject, and also copies
 * columns of the linked contract under the CntContract prefix and of the catalog entry under the
 * CatCatalog prefix. One object therefore describes the link, the contract and the item. It holds
 * data only, and the copied columns hold whatever the code that fills the object puts there.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCntContractCatalogObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public double? Included { get; set; }
    public double? Consumed { get; set; }
    public double? Balance { get; set; }
    /// <summary>
    /// PriceSale is the link's own price and CatCatalogPriceSale is the catalog entry's price. Both
    /// are decimal? and both are present, so code that reads a price has to choose one explicitly.
    /// </summary>
    public decimal? PriceSale { get; set; }
    public string Grades { get; set; }
    public int IdContract { get; set; }
    public string CntContractContractCode { get; set; }
    public decimal? CntContractTotalContract { get; set; }
    public decimal? CntContractBudget { get; set; }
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
    public decimal? CatCatalogPriceSale { get; set; }
    /// <summary>
    /// CatCatalogTimeLead is nullable, so an entry without a lead time keeps null instead of 0.
    /// </summary>
    public int? CatCatalogTimeLead { get; set; }
    public bool CatCatalogIsNational { get; set; }
    public int CatCatalogIdFamily { get; set; }
    public int CatCatalogIdSubtypeCatalog { get; set; }
    public int CatCatalogIdUnit { get; set; }
    public int CatCatalogIdTax { get; set; }
    public bool CatCatalogBlockPayfor { get; set; }
    public string CatCatalogCmm { get; set; }
    public string Cmm { get; set; }
    //Faced data
    public string ContractCatalog { get; set; } = null;
    public string CntContractContract { get; set; } = null;
    public string CntContractNumber { get; set; } = null;
    public string CatCatalogCatalog { get; set; } = null;
    public string CatCatalogCodeInventory { get; set; } = null;
    /// <summary>
    /// CatCatalogDescription exists only in this full shape; the base catalog link object ends at
    /// CatCatalogCodeInventory.
    /// </summary>
    public string CatCatalogDescription { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
