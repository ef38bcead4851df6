using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocOptionResponseBaseObject defines every mapped property.
/// </summary>
public class ViewDocOptionResponseBase : ViewDocOptionResponseBaseObject
{
}
