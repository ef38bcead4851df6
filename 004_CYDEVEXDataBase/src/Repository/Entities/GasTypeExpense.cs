/*
 * Expense type lookup that collects the expenses filed under it.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GasTypeExpense: GasTypeExpenseObject
{
    public virtual ICollection<GasExpense> GasExpense { get; set; } = new List<GasExpense>();
}
