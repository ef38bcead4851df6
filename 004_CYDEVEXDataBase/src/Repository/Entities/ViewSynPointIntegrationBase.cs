using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSynPointIntegrationBaseObject defines every mapped property.
/// </summary>
public class ViewSynPointIntegrationBase : ViewSynPointIntegrationBaseObject
{
}
