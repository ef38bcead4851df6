using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentRequestObject defines every mapped property.
/// </summary>
public class ViewDocDocumentRequest : ViewDocDocumentRequestObject
{
}
