using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquFailureBaseObject defines every mapped property.
/// </summary>
public class ViewEquFailureBase : ViewEquFailureBaseObject
{
}
