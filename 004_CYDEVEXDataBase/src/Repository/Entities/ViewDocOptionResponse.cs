using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocOptionResponseObject defines every mapped property.
/// </summary>
public class ViewDocOptionResponse : ViewDocOptionResponseObject
{
}
