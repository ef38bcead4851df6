using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDisWorkBaseObject defines every mapped property.
/// </summary>
public class ViewDisWorkBase : ViewDisWorkBaseObject
{
}
