using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSynFieldIntegrationObject defines every mapped property.
/// </summary>
public class ViewSynFieldIntegration : ViewSynFieldIntegrationObject
{
}
