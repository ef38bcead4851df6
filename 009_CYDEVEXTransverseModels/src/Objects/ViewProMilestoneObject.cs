/*
 * A flat read model for one milestone. It holds the milestone row's columns plus a large block
 * copied from the referenced project document (DocDocumentProject prefix), keyed by
 * IdDocumentProject. The document's amounts, dates and foreign keys sit beside the milestone
 * fields, so a milestone can be shown with its project figures without another lookup. The class
 * holds data only.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Vista (En este caso tabla) con los datos base de la Tabla ProMilestone
/// Default Schema, Table: public.ProMilestone
/// </summary>
public class ViewProMilestoneObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string MilestoneCode { get; set; }
    public int IdDocumentProject { get; set; }
    public DateTime DocDocumentProjectDateStartDear { get; set; }
    public DateTime DocDocumentProjectDateEndDear { get; set; }
    public string DocDocumentProjectDescription { get; set; }
    /// <summary>
    /// DocDocumentProjectBudget is the one nullable decimal in the document block. The other
    /// amounts below are non-nullable doubles, so an unset amount reads as 0 and cannot be told
    /// apart from a real zero.
    /// </summary>
    public decimal? DocDocumentProjectBudget { get; set; }
    public string DocDocumentProjectCmm { get; set; }
    public string DocDocumentProjectDocumentCode { get; set; }
    public int DocDocumentProjectDocumentNumber { get; set; }
    public double DocDocumentProjectSubtotal { get; set; }
    public double DocDocumentProjectDiscount { get; set; }
    public double DocDocumentProjectIva { get; set; }
    public double DocDocumentProjectTotal { get; set; }
    public double DocDocumentProjectCost { get; set; }
    public double DocDocumentProjectCosteffectiveness { get; set; }
    public double DocDocumentProjectTrm { get; set; }
    /// <summary>
    /// These document dates are non-nullable, so an unset one reads as DateTime.MinValue.
    /// </summary>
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
    /// The Planned amounts mirror the subtotal, discount, Iva, total and cost fields above, so one
    /// object carries both the planned and the current figures side by side.
    /// </summary>
    public double DocDocumentProjectSubtotalPlanned { get; set; }
    public double DocDocumentProjectDiscountPlanned { get; set; }
    public double DocDocumentProjectIvaPlanned { get; set; }
    public double DocDocumentProjectTotalPlanned { get; set; }
    public double DocDocumentProjectCostPlanned { get; set; }
    public int DocDocumentProjectIdUserAssigned { get; set; }
    public int DocDocumentProjectIdUserInUse { get; set; }
    /// <summary>
    /// DocDocumentProjectCmm1, DocDocumentProjectCmm and Cmm are three separate properties, and
    /// each is set on its own.
    /// </summary>
    public string DocDocumentProjectCmm1 { get; set; }
    public string Cmm { get; set; }
    public string Milestone { get; set; } = null;
    public string DocDocumentProjectDocumentProject { get; set; } = null;
    public string DocDocumentProjectName { get; set; } = null;
    public string DocDocumentProjectPrefix { get; set; } = null;
    public string DocDocumentProjectIdentifier { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
