/*
 * Wide mutable data holder without behaviour: every member of
 * ViewDocDocumentProjectDeliverableBaseObject plus the remaining DocDocumentProject fields and a
 * ProDeliverable block of dates, flags, percentages and values. Except for DocDocumentProjectCmm1,
 * the DocDocumentProject-prefixed members mirror ViewDocDocumentProjectFullObject with the prefix
 * dropped; for example, DocDocumentProjectIva pairs with Iva. The same block is repeated in the
 * Branch and Executors objects, and each copy is declared separately, so a change to one is not
 * reflected in the others.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocDocumentProjectDeliverableObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }

    public int IdUserModifier { get; set; } = 0;
    public int IdUserCreator { get; set; } = 0;
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public int IdDocumentProject { get; set; }
    /// <summary>
    /// Unassigned DateTime members read DateTime.MinValue rather than null, so a missing date can
    /// only be recognised by comparing against that value.
    /// </summary>
    public DateTime DocDocumentProjectDateStartDear { get; set; }
    public DateTime DocDocumentProjectDateEndDear { get; set; }
    public string? DocDocumentProjectDescription { get; set; }
    /// <summary>
    /// Budget is the only nullable amount, so it alone can distinguish no value from zero; the
    /// double totals read 0.0 when unset.
    /// </summary>
    public decimal? DocDocumentProjectBudget { get; set; }
    public string? DocDocumentProjectCmm { get; set; }
    public string DocDocumentProjectDocumentCode { get; set; } = null!;
    public int DocDocumentProjectDocumentNumber { get; set; }
    public double DocDocumentProjectSubtotal { set; get; }
    public double DocDocumentProjectDiscount { set; get; }
    public double DocDocumentProjectIva { set; get; }
    public double DocDocumentProjectTotal { set; get; }
    public double DocDocumentProjectCost { get; set; }
    public double DocDocumentProjectCosteffectiveness { set; get; }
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
    public int DocDocumentProjectIdCurrency { set; get; }
    public int DocDocumentProjectIdStateTypeDocument { get; set; }
    public int DocDocumentProjectIdReasonstate { get; set; }
    public double DocDocumentProjectSubtotalPlanned { get; set; }
    public double DocDocumentProjectDiscountPlanned { get; set; }
    public double DocDocumentProjectIvaPlanned { get; set; }
    public double DocDocumentProjectTotalPlanned { get; set; }
    public double DocDocumentProjectCostPlanned { get; set; }
    public int DocDocumentProjectIdUserAssigned { set; get; }
    public int DocDocumentProjectIdUserInUse { set; get; }
    public string? DocDocumentProjectCmm1 { get; set; }
    public int IdDeliverable { get; set; }
	public string ProDeliverableDeliverableCode { get; set; } = null!;
	public DateTime ProDeliverableDatePlanned { get; set; }
    public DateTime ProDeliverableDateProjected { get; set; }
    public DateTime ProDeliverableDateReal { get; set; }
    public bool ProDeliverableIsExternal { get; set; }
    public double ProDeliverablePercentagePlanned { get; set; }
    /// <summary>
    /// ValuePlanned and ValueReal are int while the matching percentages are double. Storing a
    /// computed double here therefore needs an explicit cast, which truncates toward zero: 12.9
    /// becomes 12 and -3.7 becomes -3.
    /// </summary>
    public int ProDeliverableValuePlanned { get; set; }
    public double ProDeliverablePercentageReal { get; set; }
    public int ProDeliverableValueReal { get; set; }
    public string? ProDeliverableCmm { get; set; }
    public string? Cmm { get; set; }

    /// <summary>
    /// Starts null despite its non-nullable string type, since null is assigned without the
    /// null-forgiving operator.
    /// </summary>
    public string DocumentProjectDeliverable { get; set; } = null;
    public string? DocDocumentProjectDocumentProject { get; set; } = null;
    public string? DocDocumentProjectName { get; set; } = null;
    public string? DocDocumentProjectPrefix { get; set; } = null;
    public string? DocDocumentProjectIdentifier { get; set; } = null;
	public string? ProDeliverableDeliverable { get; set; } = null;
    public string? ProDeliverableName { get; set; } = null;
    public string? ProDeliverableProduct { get; set; } = null;

	/// <summary>
	/// Declared nullable yet initialised with null!, so it simply starts null.
	/// </summary>
	public string? Multicompany { get; set; } = null!;

}
