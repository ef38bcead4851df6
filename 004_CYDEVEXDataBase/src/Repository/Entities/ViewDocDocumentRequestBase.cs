using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentRequestBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentRequestBase : ViewDocDocumentRequestBaseObject
{
}
