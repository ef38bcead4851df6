using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegUserObject defines every mapped property.
/// </summary>
public class ViewSegUser : ViewSegUserObject
{
}
