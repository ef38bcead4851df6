using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocAssessmentObject defines every mapped property.
/// </summary>
public class ViewDocAssessment : ViewDocAssessmentObject
{
}
