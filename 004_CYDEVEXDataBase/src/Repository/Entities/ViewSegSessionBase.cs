using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegSessionBaseObject defines every mapped property.
/// </summary>
public class ViewSegSessionBase : ViewSegSessionBaseObject
{
}
