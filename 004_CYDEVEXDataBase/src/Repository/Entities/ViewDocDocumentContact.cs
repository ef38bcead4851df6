using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentContactObject defines every mapped property.
/// </summary>
public class ViewDocDocumentContact : ViewDocDocumentContactObject
{
}
