using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGasTypeExpenseBaseObject defines every mapped property.
/// </summary>
public class ViewGasTypeExpenseBase : ViewGasTypeExpenseBaseObject
{
}
