using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentProjectQualityBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentProjectQualityBase : ViewDocDocumentProjectQualityBaseObject
{
}
