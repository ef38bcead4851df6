using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocTaskObject defines every mapped property.
/// </summary>
public class ViewDocTask : ViewDocTaskObject
{
}
