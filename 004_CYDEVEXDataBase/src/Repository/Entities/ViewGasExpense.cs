using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGasExpenseObject defines every mapped property.
/// </summary>
public class ViewGasExpense : ViewGasExpenseObject
{
}
