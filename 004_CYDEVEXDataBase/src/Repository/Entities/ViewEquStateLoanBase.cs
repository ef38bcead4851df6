using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquStateLoanBaseObject defines every mapped property.
/// </summary>
public class ViewEquStateLoanBase : ViewEquStateLoanBaseObject
{
}
