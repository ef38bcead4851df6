/*
 * Holds a company budget record like ViewGenBudgetCompanyBaseObject, plus the company's monthly
 * administrative cost, its own company id and its Cmm, all as plain auto-properties.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenBudgetCompanyObject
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

    public DateTime DateStartDd { get; set; }

    public DateTime DateEndDd { get; set; }

    /// <summary>
    /// Value and GenCompanyCostAdministrativeMonth are both decimal, so they combine without a
    /// cast.
    /// </summary>
    public decimal Value { get; set; }

    public int IdCompany { get; set; }

    public string GenCompanyCompanyCode { get; set; }

    public decimal GenCompanyCostAdministrativeMonth { get; set; }

    /// <summary>
    /// This member is separate from IdCompany; no code here relates the two values.
    /// </summary>
    public int GenCompanyIdCompany { get; set; }

    public string GenCompanyCmm { get; set; }

    public string Cmm { get; set; }

    public string BudgetCompany { get; set; } = null;

    public string GenCompanyCompany { get; set; } = null;

    /// <summary>
    /// The company text columns and Multicompany start null until set.
    /// </summary>
    public string GenCompanyCode { get; set; } = null;

    public string Multicompany { get; set; } = null;
}
