using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDisEventBaseObject defines every mapped property.
/// </summary>
public class ViewDisEventBase : ViewDisEventBaseObject
{
}
