using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGasExpenseBaseObject defines every mapped property.
/// </summary>
public class ViewGasExpenseBase : ViewGasExpenseBaseObject
{
}
