using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocSubtypeReadingObject defines every mapped property.
/// </summary>
public class ViewDocSubtypeReading : ViewDocSubtypeReadingObject
{
}
