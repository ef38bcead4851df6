using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentOptionResponseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentOptionResponse : ViewDocDocumentOptionResponseObject
{
}
