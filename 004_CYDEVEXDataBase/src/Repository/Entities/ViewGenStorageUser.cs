using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenStorageUserObject defines every mapped property.
/// </summary>
public class ViewGenStorageUser : ViewGenStorageUserObject
{
}
