using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGasTypeExpenseObject defines every mapped property.
/// </summary>
public class ViewGasTypeExpense : ViewGasTypeExpenseObject
{
}
