using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenBudgetCompanyBaseObject defines every mapped property.
/// </summary>
public class ViewGenBudgetCompanyBase : ViewGenBudgetCompanyBaseObject
{
}
