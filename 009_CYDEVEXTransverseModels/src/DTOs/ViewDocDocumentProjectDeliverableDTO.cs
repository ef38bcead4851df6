/*
 * Expands the project-deliverable link into one wide row holding the link's keys, the project's
 * dates, budget, amounts and planned amounts, and the deliverable's dates, progress figures and
 * flags. Its properties include every property of the deliverable base DTO under the same names,
 * with no shared base class. Like the branch version, it only stores values and performs no
 * calculation.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocDocumentProjectDeliverableDTO
{
    public int Id { get; set; }

    public int IdDocumentProject { get; set; }
    public string DocumentProjectDeliverable { get; set; } = null;
    public DateTime DocDocumentProjectDateStartDear { get; set; }
    public DateTime DocDocumentProjectDateEndDear { get; set; }
    public string DocDocumentProjectDescription { get; set; }
    public decimal? DocDocumentProjectBudget { get; set; }
    public string DocDocumentProjectCmm { get; set; }

    public string DocDocumentProjectDocumentCode { get; set; }
    public string DocDocumentProjectDocumentProject { get; set; } = null;
    public string DocDocumentProjectName { get; set; } = null;
    public string DocDocumentProjectPrefix { get; set; } = null;
    public int DocDocumentProjectDocumentNumber { get; set; }
    public string DocDocumentProjectIdentifier { get; set; } = null;

    public int IdDeliverable { get; set; }
    public string ProDeliverableDeliverableCode { get; set; }
    public string ProDeliverableDeliverable { get; set; } = null;
    public string ProDeliverableName { get; set; } = null;
    public string ProDeliverableProduct { get; set; } = null;
    /// <summary>
    /// The three deliverable dates are non-nullable, so a date not yet reached or recorded reads as
    /// DateTime.MinValue rather than null.
    /// </summary>
    public DateTime ProDeliverableDatePlanned { get; set; }
    public DateTime ProDeliverableDateProjected { get; set; }
    public DateTime ProDeliverableDateReal { get; set; }
    public bool ProDeliverableIsExternal { get; set; }
    /// <summary>
    /// Percentages are doubles while the matching values are ints that can't hold a fraction;
    /// nothing here derives one from the other, so a planned 50.0 percent and its value are set
    /// independently.
    /// </summary>
    public double ProDeliverablePercentagePlanned { get; set; }
    public int ProDeliverableValuePlanned { get; set; }
    public double ProDeliverablePercentageReal { get; set; }
    public int ProDeliverableValueReal { get; set; }
    public string ProDeliverableCmm { get; set; }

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

    /// <summary>
    /// These project keys repeat the base project DTO's foreign keys by name, without the code and
    /// name text it carries beside each one.
    /// </summary>
    public int DocDocumentProjectIdSubtypeDocument { get; set; }
    public int DocDocumentProjectIdThirdClient { get; set; }
    public int DocDocumentProjectIdDocument { get; set; }
    public int DocDocumentProjectIdThirdSupplier { get; set; }
    public int DocDocumentProjectIdPriorityDocument { get; set; }
    public int DocDocumentProjectIdCurrency { get; set; }
    public int DocDocumentProjectIdStateTypeDocument { get; set; }
    public int DocDocumentProjectIdReasonstate { get; set; }
    public double DocDocumentProjectSubtotalPlanned { get; set; }
    public double DocDocumentProjectDiscountPlanned { get; set; }
    public double DocDocumentProjectIvaPlanned { get; set; }
    public double DocDocumentProjectTotalPlanned { get; set; }
    public double DocDocumentProjectCostPlanned { get; set; }
    public int DocDocumentProjectIdUserAssigned { get; set; }
    public int DocDocumentProjectIdUserInUse { get; set; }
    /// <summary>
    /// DocDocumentProjectCmm1 is separate from DocDocumentProjectCmm above and from Cmm below.
    /// </summary>
    public string DocDocumentProjectCmm1 { get; set; }

    public string Cmm { get; set; }
}
