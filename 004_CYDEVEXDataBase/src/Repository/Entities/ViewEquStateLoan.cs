using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquStateLoanObject defines every mapped property.
/// </summary>
public class ViewEquStateLoan : ViewEquStateLoanObject
{
}
