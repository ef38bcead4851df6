using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentProjectStageObject defines every mapped property.
/// </summary>
public class ViewDocDocumentProjectStage : ViewDocDocumentProjectStageObject
{
}
