using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquOptionAttributeDependentObject defines every mapped property.
/// </summary>
public class ViewEquOptionAttributeDependent : ViewEquOptionAttributeDependentObject
{
}
