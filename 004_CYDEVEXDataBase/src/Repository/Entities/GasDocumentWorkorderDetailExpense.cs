/*
 * Join record linking an expense line to a work-order document and to a document item. Each
 * reference may be null.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GasDocumentWorkorderDetailExpense: GasDocumentWorkorderDetailExpenseObject
{
    public virtual GasDetailExpense? IdDetailExpenseNavigation { get; set; }

    public virtual DocDocumentWorkorder? IdDocumentWorkorderNavigation { get; set; }

    public virtual DocItemDocument? IdItemDocumentNavigation { get; set; }
}
