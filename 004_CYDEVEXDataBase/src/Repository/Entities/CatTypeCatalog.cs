using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CatTypeCatalogObject defines every mapped property.
/// </summary>
public class CatTypeCatalog : CatTypeCatalogObject
{
}
