/*
 * Holds a company budget record: the shared audit columns, its code, a start and end date, a
 * decimal Value, and the company as an id plus code and text columns.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenBudgetCompanyBaseObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string BudgetCompanyCode { get; set; }

    /// <summary>
    /// Both dates are non-nullable, and nothing in the class checks that DateStartDd comes before
    /// DateEndDd.
    /// </summary>
    public DateTime DateStartDd { get; set; }

    public DateTime DateEndDd { get; set; }

    /// <summary>
    /// Value is decimal, so mixing it with double amounts from other view objects needs an explicit
    /// cast.
    /// </summary>
    public decimal Value { get; set; }

    public int IdCompany { get; set; }

    public string GenCompanyCompanyCode { get; set; }

    public string Cmm { get; set; }

    public string BudgetCompany { get; set; } = null;

    public string GenCompanyCompany { get; set; } = null;

    public string GenCompanyCode { get; set; } = null;

    public string Multicompany { get; set; } = null;
}
