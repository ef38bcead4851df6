using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSynPointIntegrationStateTypeDocumentBaseObject defines every mapped property.
/// </summary>
public class ViewSynPointIntegrationStateTypeDocumentBase : ViewSynPointIntegrationStateTypeDocumentBaseObject
{
}
