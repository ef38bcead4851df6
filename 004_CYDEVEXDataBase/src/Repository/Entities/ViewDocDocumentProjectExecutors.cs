using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentProjectExecutorsObject defines every mapped property.
/// </summary>
public class ViewDocDocumentProjectExecutors : ViewDocDocumentProjectExecutorsObject
{
}
