using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenFormObject defines every mapped property.
/// </summary>
public class ViewGenForm : ViewGenFormObject
{
}
