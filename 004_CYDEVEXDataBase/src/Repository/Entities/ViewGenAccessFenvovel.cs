using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenAccessFenvovelObject defines every mapped property.
/// </summary>
public class ViewGenAccessFenvovel : ViewGenAccessFenvovelObject
{
}
