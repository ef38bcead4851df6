using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDisStateEventBaseObject defines every mapped property.
/// </summary>
public class ViewDisStateEventBase : ViewDisStateEventBaseObject
{
}
