using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGasDetailExpenseObject defines every mapped property.
/// </summary>
public class ViewGasDetailExpense : ViewGasDetailExpenseObject
{
}
