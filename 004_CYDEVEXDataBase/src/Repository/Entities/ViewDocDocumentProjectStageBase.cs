using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentProjectStageBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentProjectStageBase : ViewDocDocumentProjectStageBaseObject
{
}
