using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegProfileBaseObject defines every mapped property.
/// </summary>
public class ViewSegProfileBase : ViewSegProfileBaseObject
{
}
