/*
 * Wide mutable data holder with no behaviour: all members of
 * ViewDocDocumentProjectExecutorsBaseObject plus a ProExecutors block and the full set of
 * DocDocumentProject fields. With the prefix removed and the type kept, those prefixed fields
 * correspond to members of ViewDocDocumentProjectFullObject; for example,
 * DocDocumentProjectCostPlanned corresponds to CostPlanned. DocDocumentProjectCmm1 has no such
 * partner. Values move between the two classes only by explicit member-by-member assignment.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocDocumentProjectExecutorsObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }

    public int IdUserModifier { get; set; } = 0;
    public int IdUserCreator { get; set; } = 0;
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public int IdExecutors { get; set; }
	public string ProExecutorsExecutorsCode { get; set; } = null!;
	/// <summary>
	/// Cost is double here while DocDocumentProjectBudget is decimal?, so comparing a cost with the
	/// budget needs an explicit cast. Casting a null budget to double throws
	/// InvalidOperationException; GetValueOrDefault gives 0m instead.
	/// </summary>
	public double ProExecutorsCost { get; set; }
    /// <summary>
    /// ProExecutorsIdScheduleJob and ProExecutorsIdScheduleExecutors default to 0 explicitly, which
    /// is the value ProExecutorsIdUser gets implicitly, so all three read 0 until set.
    /// </summary>
    public int ProExecutorsIdScheduleJob { get; set; } = 0;
    public int ProExecutorsIdUser { get; set; }
    public int ProExecutorsIdScheduleExecutors { get; set; } = 0;
    public string? ProExecutorsCmm { get; set; }
    public int IdDocumentProject { get; set; }
    /// <summary>
    /// These dates read DateTime.MinValue until assigned; they are not nullable, so absence shows
    /// only as that minimum value.
    /// </summary>
    public DateTime DocDocumentProjectDateStartDear { get; set; }
    public DateTime DocDocumentProjectDateEndDear { get; set; }
    public string? DocDocumentProjectDescription { get; set; }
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
    public string? Cmm { get; set; }

    /// <summary>
    /// Non-nullable string initialised to null, so it holds null on a new instance until a caller
    /// fills it.
    /// </summary>
    public string DocumentProjectExecutors { get; set; } = null;
    public string? ProExecutorsExecutors { get; set; } = null;
    public string? ProExecutorsUnitTime { get; set; } = null;
    public string? DocDocumentProjectDocumentProject { get; set; } = null;
    public string? DocDocumentProjectName { get; set; } = null;
    public string? DocDocumentProjectPrefix { get; set; } = null;
    public string? DocDocumentProjectIdentifier { get; set; } = null;
	public string? Multicompany { get; set; } = null!;

}
