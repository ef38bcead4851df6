/*
 * Expense line under a required expense header and a required catalog entry. The work-order links
 * to this line start as an empty list.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GasDetailExpense: GasDetailExpenseObject
{
    public virtual CatCatalog IdCatalogNavigation { get; set; } = null!;

    public virtual GasExpense IdExpenseNavigation { get; set; } = null!;

    public virtual ICollection<GasDocumentWorkorderDetailExpense> GasDocumentWorkorderDetailExpense { get; set; } = new List<GasDocumentWorkorderDetailExpense>();
}
