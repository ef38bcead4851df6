using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentProjectObject defines every mapped property.
/// </summary>
public class ViewDocDocumentProject : ViewDocDocumentProjectObject
{
}
