using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenAccessFenvovelBaseObject defines every mapped property.
/// </summary>
public class ViewGenAccessFenvovelBase : ViewGenAccessFenvovelBaseObject
{
}
