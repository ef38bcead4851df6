using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenSectionFormObject defines every mapped property.
/// </summary>
public class ViewGenSectionForm : ViewGenSectionFormObject
{
}
