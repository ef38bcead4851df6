using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewOrtValeBaseObject defines every mapped property.
/// </summary>
public class ViewOrtValeBase : ViewOrtValeBaseObject
{
}
