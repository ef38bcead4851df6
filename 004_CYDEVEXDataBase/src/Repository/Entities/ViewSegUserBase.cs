using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegUserBaseObject defines every mapped property.
/// </summary>
public class ViewSegUserBase : ViewSegUserBaseObject
{
}
