/*
 * Company record that forms a tree with itself and owns its budget rows. The parent reference is
 * non-nullable but starts null until assigned.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GenCompany: GenCompanyObject
{
    public virtual GenCompany IdCompanyNavigation { get; set; } = null!;

    public virtual ICollection<GenBudgetCompany> GenBudgetCompany { get; set; } = new List<GenBudgetCompany>();

    public virtual ICollection<GenCompany> InverseIdCompanyNavigation { get; set; } = new List<GenCompany>();
}
