using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGasDocumentWorkorderDetailExpenseObject defines every mapped property.
/// </summary>
public class ViewGasDocumentWorkorderDetailExpense : ViewGasDocumentWorkorderDetailExpenseObject
{
}
