using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenLocalizationBaseObject defines every mapped property.
/// </summary>
public class ViewGenLocalizationBase : ViewGenLocalizationBaseObject
{
}
