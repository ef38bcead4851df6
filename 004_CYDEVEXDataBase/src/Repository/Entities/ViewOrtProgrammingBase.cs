using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewOrtProgrammingBaseObject defines every mapped property.
/// </summary>
public class ViewOrtProgrammingBase : ViewOrtProgrammingBaseObject
{
}
