/*
 * Links one contract to one branch in flat form: the link's own PriceVisit, PriceService and
 * optional Budget, the keys IdContract and IdBranch with one code from each linked row, and
 * display strings after the Faced data marker.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCntContractBranchBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    /// <summary>
    /// PriceVisit and PriceService are non-nullable decimal, so an unset price reads as 0, unlike
    /// Budget.
    /// </summary>
    public decimal PriceVisit { get; set; }
    public decimal PriceService { get; set; }
    public int IdContract { get; set; }
    public string CntContractContractCode { get; set; }
    public int IdBranch { get; set; }
    public string TerBranchBranchCode { get; set; }
    public decimal? Budget { get; set; }
    public string Cmm { get; set; }
    //Faced data
    public string ContractBranch { get; set; } = null;
    public string CntContractContract { get; set; } = null;
    public string CntContractNumber { get; set; } = null;
    public string TerBranchBranch { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
