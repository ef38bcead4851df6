using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so DocDocumentAssessmentObject defines every mapped property.
/// </summary>
public class DocDocumentAssessment : DocDocumentAssessmentObject
{
}
