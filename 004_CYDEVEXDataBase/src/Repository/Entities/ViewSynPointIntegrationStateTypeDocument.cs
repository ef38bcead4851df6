using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSynPointIntegrationStateTypeDocumentObject defines every mapped property.
/// </summary>
public class ViewSynPointIntegrationStateTypeDocument : ViewSynPointIntegrationStateTypeDocumentObject
{
}
