using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquTypeFailureObject defines every mapped property.
/// </summary>
public class ViewEquTypeFailure : ViewEquTypeFailureObject
{
}
