using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentProjectExecutorsBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentProjectExecutorsBase : ViewDocDocumentProjectExecutorsBaseObject
{
}
