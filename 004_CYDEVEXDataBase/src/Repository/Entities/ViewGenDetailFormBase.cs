using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenDetailFormBaseObject defines every mapped property.
/// </summary>
public class ViewGenDetailFormBase : ViewGenDetailFormBaseObject
{
}
