using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDisReasonEventObject defines every mapped property.
/// </summary>
public class ViewDisReasonEvent : ViewDisReasonEventObject
{
}
