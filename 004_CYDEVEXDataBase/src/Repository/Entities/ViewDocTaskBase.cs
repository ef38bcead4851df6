using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocTaskBaseObject defines every mapped property.
/// </summary>
public class ViewDocTaskBase : ViewDocTaskBaseObject
{
}
