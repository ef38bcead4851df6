using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so DisEventObject defines every mapped property.
/// </summary>
public class DisEvent : DisEventObject
{
}
