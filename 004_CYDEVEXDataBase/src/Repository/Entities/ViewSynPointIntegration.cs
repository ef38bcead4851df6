using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSynPointIntegrationObject defines every mapped property.
/// </summary>
public class ViewSynPointIntegration : ViewSynPointIntegrationObject
{
}
