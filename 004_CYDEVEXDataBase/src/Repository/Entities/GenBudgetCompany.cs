/*
 * Budget row belonging to one company, which is required.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GenBudgetCompany: GenBudgetCompanyObject
{
    public virtual GenCompany IdCompanyNavigation { get; set; } = null!;
}
