using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatReplacementBaseObject defines every mapped property.
/// </summary>
public class ViewCatReplacementBase : ViewCatReplacementBaseObject
{
}
