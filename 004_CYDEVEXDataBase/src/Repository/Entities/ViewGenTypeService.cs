using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenTypeServiceObject defines every mapped property.
/// </summary>
public class ViewGenTypeService : ViewGenTypeServiceObject
{
}
