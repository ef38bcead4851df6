using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatTypeReplacementBaseObject defines every mapped property.
/// </summary>
public class ViewCatTypeReplacementBase : ViewCatTypeReplacementBaseObject
{
}
