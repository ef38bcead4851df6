using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDisStateEventObject defines every mapped property.
/// </summary>
public class ViewDisStateEvent : ViewDisStateEventObject
{
}
