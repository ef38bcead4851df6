using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocIncotermObject defines every mapped property.
/// </summary>
public class ViewDocIncoterm : ViewDocIncotermObject
{
}
