using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenTypeServiceBaseObject defines every mapped property.
/// </summary>
public class ViewGenTypeServiceBase : ViewGenTypeServiceBaseObject
{
}
