/*
 * Mutable data holder for one record's own fields, without the prefixes used by the joined
 * objects: audit data, dates, double amounts, a nullable decimal Budget, reference ids and display
 * strings. Its non-audit members are the ones the Branch, Deliverable and Executors objects repeat
 * under the DocDocumentProject prefix, so renaming one here leaves those copies unchanged.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocDocumentProjectFullObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }

    public int IdUserModifier { get; set; } = 0;
    public int IdUserCreator { get; set; } = 0;
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public DateTime DateStartDear { get; set; }
    public DateTime DateEndDear { get; set; }
    public string? Description { get; set; }
    public decimal? Budget { get; set; }
    public string? Cmm { get; set; }
    public string DocumentCode { get; set; } = null!;
    public int DocumentNumber { get; set; }
    /// <summary>
    /// The explicit 0.0 initializers equal the double default, so they change nothing at runtime;
    /// Trm has none and still reads 0.0.
    /// </summary>
    public double Subtotal { set; get; } = 0.0;
    public double Discount { set; get; } = 0.0;
    public double Iva { set; get; } = 0.0;
    public double Total { set; get; } = 0.0;
    public double Cost { get; set; } = 0.0;
    public double Costeffectiveness { set; get; } = 0.0;
    public double Trm { get; set; }
    public DateTime DateDh { get; set; }
    public DateTime DateSuggestedDh { get; set; }
    public DateTime DateClosingDd { get; set; }
    public DateTime DateLimitDh { get; set; }
    /// <summary>
    /// Reference ids read 0 when unset; since they are plain int, 0 is the only sign that no
    /// reference was assigned.
    /// </summary>
    public int IdSubtypeDocument { get; set; } = 0;
    public int IdThirdClient { get; set; } = 0;
    public int IdDocument { get; set; } = 0;
    public int IdThirdSupplier { get; set; } = 0;
    public int IdPriorityDocument { get; set; } = 0;
    public int IdCurrency { set; get; } = 0;
    public int IdStateTypeDocument { get; set; } = 0;
	public int IdReasonstate { get; set; } = 0;
	public double SubtotalPlanned { get; set; } = 0.0;
    public double DiscountPlanned { get; set; } = 0.0;
    public double IvaPlanned { get; set; } = 0.0;
    public double TotalPlanned { get; set; } = 0.0;
    public double CostPlanned { get; set; } = 0.0;
    public int IdUserAssigned { set; get; } = 0;
    public int IdUserInUse { set; get; } = 0;

    public string DocumentProject { get; set; } = null;
    public string? Name { get; set; } = null;
    public string? Prefix { get; set; } = null;
    public string? Identifier { get; set; } = null;

}
