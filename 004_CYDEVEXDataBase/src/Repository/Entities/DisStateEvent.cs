using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so DisStateEventObject defines every mapped property.
/// </summary>
public class DisStateEvent : DisStateEventObject
{
}
