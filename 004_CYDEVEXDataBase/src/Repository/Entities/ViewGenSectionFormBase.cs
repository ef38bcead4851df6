using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenSectionFormBaseObject defines every mapped property.
/// </summary>
public class ViewGenSectionFormBase : ViewGenSectionFormBaseObject
{
}
