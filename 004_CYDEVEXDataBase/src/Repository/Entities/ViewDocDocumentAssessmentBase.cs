using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentAssessmentBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentAssessmentBase : ViewDocDocumentAssessmentBaseObject
{
}
