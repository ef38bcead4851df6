using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentExpenseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentExpense : ViewDocDocumentExpenseObject
{
}
