using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenStorageUserBaseObject defines every mapped property.
/// </summary>
public class ViewGenStorageUserBase : ViewGenStorageUserBaseObject
{
}
