using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGuiFieldTextBaseObject defines every mapped property.
/// </summary>
public class ViewGuiFieldTextBase : ViewGuiFieldTextBaseObject
{
}
