using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDisEventStateEventBaseObject defines every mapped property.
/// </summary>
public class ViewDisEventStateEventBase : ViewDisEventStateEventBaseObject
{
}
