using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquFamilyFailureBaseObject defines every mapped property.
/// </summary>
public class ViewEquFamilyFailureBase : ViewEquFamilyFailureBaseObject
{
}
