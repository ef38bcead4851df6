using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentExpenseFullObject defines every mapped property.
/// </summary>
public class ViewDocDocumentExpenseFull : ViewDocDocumentExpenseFullObject
{
}
