using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenDetailFormObject defines every mapped property.
/// </summary>
public class ViewGenDetailForm : ViewGenDetailFormObject
{
}
