using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenFileObject defines every mapped property.
/// </summary>
public class ViewGenFile : ViewGenFileObject
{
}
