using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewRepIndicatorObject defines every mapped property.
/// </summary>
public class ViewRepIndicator : ViewRepIndicatorObject
{
}
