using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProActivityBaseObject defines every mapped property.
/// </summary>
public class ViewProActivityBase : ViewProActivityBaseObject
{
}
