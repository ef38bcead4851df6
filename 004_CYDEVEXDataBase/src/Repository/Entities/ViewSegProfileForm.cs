using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegProfileFormObject defines every mapped property.
/// </summary>
public class ViewSegProfileForm : ViewSegProfileFormObject
{
}
