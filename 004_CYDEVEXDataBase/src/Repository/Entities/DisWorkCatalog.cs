using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so DisWorkCatalogObject defines every mapped property.
/// </summary>
public class DisWorkCatalog : DisWorkCatalogObject
{
}
