using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSynPointIntegrationTableObject defines every mapped property.
/// </summary>
public class ViewSynPointIntegrationTable : ViewSynPointIntegrationTableObject
{
}
