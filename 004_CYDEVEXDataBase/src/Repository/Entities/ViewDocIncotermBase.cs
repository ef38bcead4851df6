using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocIncotermBaseObject defines every mapped property.
/// </summary>
public class ViewDocIncotermBase : ViewDocIncotermBaseObject
{
}
