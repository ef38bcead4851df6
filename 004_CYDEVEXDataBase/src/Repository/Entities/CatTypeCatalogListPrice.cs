using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CatTypeCatalogListPriceObject defines every mapped property.
/// </summary>
public class CatTypeCatalogListPrice : CatTypeCatalogListPriceObject
{
}
