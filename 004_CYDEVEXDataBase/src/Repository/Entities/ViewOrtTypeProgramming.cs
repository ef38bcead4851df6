using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewOrtTypeProgrammingObject defines every mapped property.
/// </summary>
public class ViewOrtTypeProgramming : ViewOrtTypeProgrammingObject
{
}
