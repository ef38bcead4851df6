/*
 * Expanded form of ViewCntContractBranchBaseDTO. It keeps every property of that class and adds
 * further CntContract- and TerBranch-prefixed values, most of them plain Ids. The two classes
 * share no base type. The System namespace is imported for the DateTime properties.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntContractBranchDTO
{
	public int Id { get; set; }
    public decimal PriceVisit { get; set; }
    public decimal PriceService { get; set; }
    public int IdContract { get; set; }
    public string CntContractContractCode { get; set; }
    public string? ContractBranch { get; set; } = null;
    public string? CntContractContract { get; set; } = null;
    public string CntContractNumber { get; set; }
    /// <summary>
    /// These CntContract-prefixed values repeat the own fields of ViewCntContractBaseDTO by name,
    /// but only the Ids of its related groups, not their codes or names.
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
    public string? TerBranchBranch { get; set; } = null;
    public string TerBranchContact { get; set; }
    public string TerBranchFax { get; set; }
    public string TerBranchEmail { get; set; }
    public string TerBranchAddress { get; set; }
    public bool TerBranchForSale { get; set; }
    public bool TerBranchForSupport { get; set; }
    public bool TerBranchForRental { get; set; }
    public string TerBranchPhone { get; set; }
    public string TerBranchJobtitle { get; set; }
    public int TerBranchIdThird { get; set; }
    public int TerBranchIdZone { get; set; }
    public int TerBranchIdUserAdviser { get; set; }
    public int TerBranchIdUserTechnical { get; set; }
    /// <summary>
    /// TerBranchIdBranch is a different property from IdBranch above. The two are set separately
    /// and may hold different values.
    /// </summary>
    public int TerBranchIdBranch { get; set; }
    public int TerBranchIdStateThird { get; set; }
    public string TerBranchRecursivecode { get; set; }
    public string TerBranchCmm { get; set; }
    /// <summary>
    /// Budget is this entry's own value and is separate from CntContractBudget above.
    /// </summary>
    public decimal? Budget { get; set; }
    public string Cmm { get; set; }
}
