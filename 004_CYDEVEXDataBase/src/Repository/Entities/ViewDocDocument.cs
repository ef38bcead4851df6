using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentObject defines every mapped property.
/// </summary>
public class ViewDocDocument : ViewDocDocumentObject
{
}
