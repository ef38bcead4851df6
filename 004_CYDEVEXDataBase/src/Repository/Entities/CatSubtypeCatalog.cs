using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CatSubtypeCatalogObject defines every mapped property.
/// </summary>
public class CatSubtypeCatalog : CatSubtypeCatalogObject
{
}
