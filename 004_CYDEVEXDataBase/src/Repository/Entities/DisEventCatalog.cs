using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so DisEventCatalogObject defines every mapped property.
/// </summary>
public class DisEventCatalog : DisEventCatalogObject
{
}
