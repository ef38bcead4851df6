using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenStorageObject defines every mapped property.
/// </summary>
public class ViewGenStorage : ViewGenStorageObject
{
}
