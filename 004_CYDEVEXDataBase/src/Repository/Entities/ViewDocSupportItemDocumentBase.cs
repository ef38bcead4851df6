using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocSupportItemDocumentBaseObject defines every mapped property.
/// </summary>
public class ViewDocSupportItemDocumentBase : ViewDocSupportItemDocumentBaseObject
{
}
