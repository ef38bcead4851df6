using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CatCatalogObject defines every mapped property.
/// </summary>
public class CatCatalog : CatCatalogObject
{
}
