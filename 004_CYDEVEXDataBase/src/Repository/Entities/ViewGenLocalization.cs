using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenLocalizationObject defines every mapped property.
/// </summary>
public class ViewGenLocalization : ViewGenLocalizationObject
{
}
