using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenFamilyObject defines every mapped property.
/// </summary>
public class ViewGenFamily : ViewGenFamilyObject
{
}
