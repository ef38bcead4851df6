using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenStorageBaseObject defines every mapped property.
/// </summary>
public class ViewGenStorageBase : ViewGenStorageBaseObject
{
}
