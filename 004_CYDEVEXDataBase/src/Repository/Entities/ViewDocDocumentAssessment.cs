using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentAssessmentObject defines every mapped property.
/// </summary>
public class ViewDocDocumentAssessment : ViewDocDocumentAssessmentObject
{
}
