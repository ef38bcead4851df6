using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquBellBaseObject defines every mapped property.
/// </summary>
public class ViewEquBellBase : ViewEquBellBaseObject
{
}
