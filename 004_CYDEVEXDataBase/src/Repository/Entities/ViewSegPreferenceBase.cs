using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegPreferenceBaseObject defines every mapped property.
/// </summary>
public class ViewSegPreferenceBase : ViewSegPreferenceBaseObject
{
}
