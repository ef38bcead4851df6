using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so DocAssessmentObject defines every mapped property.
/// </summary>
public class DocAssessment : DocAssessmentObject
{
}
