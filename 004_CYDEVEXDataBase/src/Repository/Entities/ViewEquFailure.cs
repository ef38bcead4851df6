using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquFailureObject defines every mapped property.
/// </summary>
public class ViewEquFailure : ViewEquFailureObject
{
}
