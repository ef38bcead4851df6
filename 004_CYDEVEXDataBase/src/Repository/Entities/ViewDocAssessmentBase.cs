using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocAssessmentBaseObject defines every mapped property.
/// </summary>
public class ViewDocAssessmentBase : ViewDocAssessmentBaseObject
{
}
