using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSynFieldIntegrationBaseObject defines every mapped property.
/// </summary>
public class ViewSynFieldIntegrationBase : ViewSynFieldIntegrationBaseObject
{
}
