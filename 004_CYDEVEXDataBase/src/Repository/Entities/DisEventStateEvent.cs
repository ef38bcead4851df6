using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so DisEventStateEventObject defines every mapped property.
/// </summary>
public class DisEventStateEvent : DisEventStateEventObject
{
}
