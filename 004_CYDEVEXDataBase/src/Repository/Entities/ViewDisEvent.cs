using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDisEventObject defines every mapped property.
/// </summary>
public class ViewDisEvent : ViewDisEventObject
{
}
