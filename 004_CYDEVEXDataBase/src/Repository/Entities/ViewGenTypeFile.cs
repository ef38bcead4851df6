using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenTypeFileObject defines every mapped property.
/// </summary>
public class ViewGenTypeFile : ViewGenTypeFileObject
{
}
