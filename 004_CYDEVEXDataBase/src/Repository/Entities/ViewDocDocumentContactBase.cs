using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentContactBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentContactBase : ViewDocDocumentContactBaseObject
{
}
