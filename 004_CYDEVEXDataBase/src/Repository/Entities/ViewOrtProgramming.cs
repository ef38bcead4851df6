using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewOrtProgrammingObject defines every mapped property.
/// </summary>
public class ViewOrtProgramming : ViewOrtProgrammingObject
{
}
