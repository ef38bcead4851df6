using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSynPointIntegrationTableBaseObject defines every mapped property.
/// </summary>
public class ViewSynPointIntegrationTableBase : ViewSynPointIntegrationTableBaseObject
{
}
