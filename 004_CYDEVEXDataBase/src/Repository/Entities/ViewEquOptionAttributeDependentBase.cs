using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquOptionAttributeDependentBaseObject defines every mapped property.
/// </summary>
public class ViewEquOptionAttributeDependentBase : ViewEquOptionAttributeDependentBaseObject
{
}
