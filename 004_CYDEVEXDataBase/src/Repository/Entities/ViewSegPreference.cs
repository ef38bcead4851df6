using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegPreferenceObject defines every mapped property.
/// </summary>
public class ViewSegPreference : ViewSegPreferenceObject
{
}
