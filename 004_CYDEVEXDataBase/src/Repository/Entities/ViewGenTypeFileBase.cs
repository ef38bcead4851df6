using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenTypeFileBaseObject defines every mapped property.
/// </summary>
public class ViewGenTypeFileBase : ViewGenTypeFileBaseObject
{
}
