using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenFormBaseObject defines every mapped property.
/// </summary>
public class ViewGenFormBase : ViewGenFormBaseObject
{
}
