using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquOptionAttributeObject defines every mapped property.
/// </summary>
public class ViewEquOptionAttribute : ViewEquOptionAttributeObject
{
}
