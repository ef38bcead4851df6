/*
 * Wide mutable data holder with no methods or validation: every member of
 * ViewDocDocumentProjectBranchBaseObject plus many more fields under the DocDocumentProject and
 * TerBranch prefixes. Apart from DocDocumentProjectCmm1, each DocDocumentProject-prefixed member
 * matches a property of ViewDocDocumentProjectFullObject with that prefix removed and the same
 * type, for example DocDocumentProjectTotal pairs with Total. Nothing links the two in code, so
 * values must be copied member by member.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocDocumentProjectBranchObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }

    /// <summary>
    /// The explicit zero initializers equal the int default, so a new, unfilled instance reads 0
    /// here either way.
    /// </summary>
    public int IdUserModifier { get; set; } = 0;
    public int IdUserCreator { get; set; } = 0;
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public int IdDocumentProject { get; set; }
    /// <summary>
    /// DateTime properties without initializers read DateTime.MinValue until assigned, so an unset
    /// start or end date is not null but the minimum date.
    /// </summary>
    public DateTime DocDocumentProjectDateStartDear { get; set; }
    public DateTime DocDocumentProjectDateEndDear { get; set; }
    public string? DocDocumentProjectDescription { get; set; }
    /// <summary>
    /// Budget is decimal? and starts null, while the amounts below are double and start at 0.0.
    /// Mixing them in arithmetic needs an explicit cast because C# has no implicit conversion
    /// between decimal and double.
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
    public int IdBranch { get; set; }
	public string TerBranchBranchCode { get; set; } = null!;
	public string? TerBranchContact { get; set; }
    public string? TerBranchFax { get; set; }
    public string? TerBranchEmail { get; set; }
    public string? TerBranchAddress { get; set; }
    public bool TerBranchForSale { get; set; }
    public bool TerBranchForSupport { get; set; }
    public bool TerBranchForRental { get; set; }
    /// <summary>
    /// These TerBranch ids default to 0 explicitly, the same value an unset int would have, so 0
    /// cannot be told apart from an id that was never assigned.
    /// </summary>
    public int TerBranchIdThird { get; set; } = 0;
    public int TerBranchIdZone { get; set; } = 0;
    public int TerBranchIdUserAdviser { get; set; } = 0;
    public int TerBranchIdUserTechnical { get; set; } = 0;
    public int TerBranchIdBranch { get; set; } = 0;
    public int TerBranchIdStateThird { get; set; } = 0;
    public string? TerBranchRecursivecode { get; set; }
    public string? TerBranchCmm { get; set; }
    public string? Cmm { get; set; }

    /// <summary>
    /// Non-nullable string with a null initializer: it starts null, so readers should allow for
    /// null until it is set.
    /// </summary>
    public string DocumentProjectBranch { get; set; } = null;
    public string? DocDocumentProjectDocumentProject { get; set; } = null;
    public string? DocDocumentProjectName { get; set; } = null;
    public string? DocDocumentProjectPrefix { get; set; } = null;
    public string? DocDocumentProjectIdentifier { get; set; } = null;
	public string? TerBranchBranch { get; set; } = null;
    public string? TerBranchPhone { get; set; } = null;
    public string? TerBranchJobtitle { get; set; } = null;

	public string? Multicompany { get; set; } = null!;

}
