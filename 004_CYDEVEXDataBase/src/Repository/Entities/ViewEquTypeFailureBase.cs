using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquTypeFailureBaseObject defines every mapped property.
/// </summary>
public class ViewEquTypeFailureBase : ViewEquTypeFailureBaseObject
{
}
