using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so DisReasonEventObject defines every mapped property.
/// </summary>
public class DisReasonEvent : DisReasonEventObject
{
}
