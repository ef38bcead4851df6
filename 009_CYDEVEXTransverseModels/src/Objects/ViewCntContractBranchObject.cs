/*
 * Has the same link columns as ViewCntContractBranchBaseObject, and also copies many columns of
 * the linked contract under the CntContract prefix and of the linked branch under the TerBranch
 * prefix. This way one object carries the link and both rows. It is a plain property bag, and
 * nothing checks that the copied columns belong to the rows at IdContract or IdBranch.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCntContractBranchObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public decimal PriceVisit { get; set; }
    public decimal PriceService { get; set; }
    public int IdContract { get; set; }
    public string CntContractContractCode { get; set; }
    /// <summary>
    /// The copied contract columns keep the contract object's nullability: TotalContract and Budget
    /// are null when absent, DateEndDd is null for an open end, and DaysCompliance is null when
    /// unset.
    /// </summary>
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
    public int IdBranch { get; set; }
    public string TerBranchBranchCode { get; set; }
    public string TerBranchContact { get; set; }
    public string TerBranchFax { get; set; }
    public string TerBranchEmail { get; set; }
    public string TerBranchAddress { get; set; }
    /// <summary>
    /// These are three separate bools rather than one value, so a branch can be marked for sale,
    /// support and rental at once, or for none of them.
    /// </summary>
    public bool TerBranchForSale { get; set; }
    public bool TerBranchForSupport { get; set; }
    public bool TerBranchForRental { get; set; }
    public int TerBranchIdThird { get; set; }
    public int TerBranchIdZone { get; set; }
    public int TerBranchIdUserAdviser { get; set; }
    public int TerBranchIdUserTechnical { get; set; }
    public int TerBranchIdBranch { get; set; }
    public int TerBranchIdStateThird { get; set; }
    public string TerBranchRecursivecode { get; set; }
    public string TerBranchCmm { get; set; }
    /// <summary>
    /// Budget here is the link's own column and is separate from CntContractBudget, which is copied
    /// from the contract; this class does not relate the two.
    /// </summary>
    public decimal? Budget { get; set; }
    public string Cmm { get; set; }
    //Faced data
    public string ContractBranch { get; set; } = null;
    public string CntContractContract { get; set; } = null;
    public string CntContractNumber { get; set; } = null;
    public string TerBranchBranch { get; set; } = null;
    public string TerBranchPhone { get; set; } = null;
    public string TerBranchJobtitle { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
