using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewRepIndicatorBaseObject defines every mapped property.
/// </summary>
public class ViewRepIndicatorBase : ViewRepIndicatorBaseObject
{
}
