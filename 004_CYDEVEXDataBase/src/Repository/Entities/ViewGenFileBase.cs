using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenFileBaseObject defines every mapped property.
/// </summary>
public class ViewGenFileBase : ViewGenFileBaseObject
{
}
