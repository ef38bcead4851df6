using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewOrtValeObject defines every mapped property.
/// </summary>
public class ViewOrtVale : ViewOrtValeObject
{
}
