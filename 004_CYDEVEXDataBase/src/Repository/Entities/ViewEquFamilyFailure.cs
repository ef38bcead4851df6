using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquFamilyFailureObject defines every mapped property.
/// </summary>
public class ViewEquFamilyFailure : ViewEquFamilyFailureObject
{
}
