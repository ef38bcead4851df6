using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGasDetailExpenseBaseObject defines every mapped property.
/// </summary>
public class ViewGasDetailExpenseBase : ViewGasDetailExpenseBaseObject
{
}
