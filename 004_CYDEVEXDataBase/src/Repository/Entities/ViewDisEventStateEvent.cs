using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDisEventStateEventObject defines every mapped property.
/// </summary>
public class ViewDisEventStateEvent : ViewDisEventStateEventObject
{
}
