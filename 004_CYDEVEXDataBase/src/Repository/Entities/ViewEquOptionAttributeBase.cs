using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquOptionAttributeBaseObject defines every mapped property.
/// </summary>
public class ViewEquOptionAttributeBase : ViewEquOptionAttributeBaseObject
{
}
