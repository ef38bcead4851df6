using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenBudgetCompanyObject defines every mapped property.
/// </summary>
public class ViewGenBudgetCompany : ViewGenBudgetCompanyObject
{
}
