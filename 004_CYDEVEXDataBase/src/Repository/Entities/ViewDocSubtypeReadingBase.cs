using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocSubtypeReadingBaseObject defines every mapped property.
/// </summary>
public class ViewDocSubtypeReadingBase : ViewDocSubtypeReadingBaseObject
{
}
