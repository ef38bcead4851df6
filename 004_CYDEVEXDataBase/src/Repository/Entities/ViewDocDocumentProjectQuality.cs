using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentProjectQualityObject defines every mapped property.
/// </summary>
public class ViewDocDocumentProjectQuality : ViewDocDocumentProjectQualityObject
{
}
