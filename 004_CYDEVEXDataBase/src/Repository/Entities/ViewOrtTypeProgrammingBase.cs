using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewOrtTypeProgrammingBaseObject defines every mapped property.
/// </summary>
public class ViewOrtTypeProgrammingBase : ViewOrtTypeProgrammingBaseObject
{
}
