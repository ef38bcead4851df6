using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocSupportItemDocumentObject defines every mapped property.
/// </summary>
public class ViewDocSupportItemDocument : ViewDocSupportItemDocumentObject
{
}
