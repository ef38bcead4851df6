using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentBase : ViewDocDocumentBaseObject
{
}
