/*
 * Expands the project-branch link into one wide row: the link's own keys, the linked project's
 * dates, budget, amounts, planned amounts and keys, and the linked branch's contact details and
 * flags. It has every property of the branch base DTO under the same names, so values can be
 * copied across by name, but the two types share no inheritance. No member computes anything;
 * every value is whatever the producer set.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocDocumentProjectBranchDTO
{
    public int Id { get; set; }

    public int IdDocumentProject { get; set; }
    public string DocumentProjectBranch { get; set; } = null;
    public DateTime DocDocumentProjectDateStartDear { get; set; }
    public DateTime DocDocumentProjectDateEndDear { get; set; }
    public string DocDocumentProjectDescription { get; set; }
    public decimal? DocDocumentProjectBudget { get; set; }
    /// <summary>
    /// DocDocumentProjectCmm, DocDocumentProjectCmm1 and Cmm are three separate properties; setting
    /// one leaves the others as they were.
    /// </summary>
    public string DocDocumentProjectCmm { get; set; }

    public string DocDocumentProjectDocumentCode { get; set; }
    public string DocDocumentProjectDocumentProject { get; set; } = null;
    public string DocDocumentProjectName { get; set; } = null;
    public string DocDocumentProjectPrefix { get; set; } = null;
    public int DocDocumentProjectDocumentNumber { get; set; }
    public string DocDocumentProjectIdentifier { get; set; } = null;

    public int IdBranch { get; set; }
    public string TerBranchBranchCode { get; set; }
    public string TerBranchBranch { get; set; } = null;
    public string TerBranchContact { get; set; }
    public string TerBranchPhone { get; set; } = null;
    public string TerBranchFax { get; set; }
    public string TerBranchJobtitle { get; set; } = null;
    public string TerBranchEmail { get; set; }
    public string TerBranchAddress { get; set; }
    /// <summary>
    /// The three flags are independent bools, so a branch can be marked for any mix of sale,
    /// support and rental, and each defaults to false.
    /// </summary>
    public bool TerBranchForSale { get; set; }
    public bool TerBranchForSupport { get; set; }
    public bool TerBranchForRental { get; set; }
    /// <summary>
    /// These branch keys are plain ints; TerBranchIdBranch is a different property from IdBranch
    /// above, and nothing here checks that either points at an existing record.
    /// </summary>
    public int TerBranchIdThird { get; set; }
    public int TerBranchIdZone { get; set; }
    public int TerBranchIdUserAdviser { get; set; }
    public int TerBranchIdUserTechnical { get; set; }
    public int TerBranchIdBranch { get; set; }
    public int TerBranchIdStateThird { get; set; }
    public string TerBranchRecursivecode { get; set; }
    public string TerBranchCmm { get; set; }

    public double DocDocumentProjectSubtotal { get; set; }
    public double DocDocumentProjectDiscount { get; set; }
    public double DocDocumentProjectIva { get; set; }
    public double DocDocumentProjectTotal { get; set; }
    public double DocDocumentProjectCost { get; set; }
    public double DocDocumentProjectCosteffectiveness { get; set; }
    public double DocDocumentProjectTrm { get; set; }
    public DateTime DocDocumentProjectDateDh { get; set; }
    public DateTime DocDocumentProjectDateSuggestedDh { get; set; }
    public DateTime DocDocumentProjectDateClosingDd { get; set; }
    public DateTime DocDocumentProjectDateLimitDh { get; set; }

    public int DocDocumentProjectIdSubtypeDocument { get; set; }
    public int DocDocumentProjectIdThirdClient { get; set; }
    public int DocDocumentProjectIdDocument { get; set; }
    public int DocDocumentProjectIdThirdSupplier { get; set; }
    public int DocDocumentProjectIdPriorityDocument { get; set; }
    public int DocDocumentProjectIdCurrency { get; set; }
    public int DocDocumentProjectIdStateTypeDocument { get; set; }
    public int DocDocumentProjectIdReasonstate { get; set; }
    /// <summary>
    /// Planned amounts sit beside the actual ones above as separate doubles, so comparing plan with
    /// result is left to the consumer.
    /// </summary>
    public double DocDocumentProjectSubtotalPlanned { get; set; }
    public double DocDocumentProjectDiscountPlanned { get; set; }
    public double DocDocumentProjectIvaPlanned { get; set; }
    public double DocDocumentProjectTotalPlanned { get; set; }
    public double DocDocumentProjectCostPlanned { get; set; }
    public int DocDocumentProjectIdUserAssigned { get; set; }
    public int DocDocumentProjectIdUserInUse { get; set; }
    public string DocDocumentProjectCmm1 { get; set; }

    public string Cmm { get; set; }
}
