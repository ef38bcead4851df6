using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogListPriceObject defines every mapped property.
/// </summary>
public class ViewCatCatalogListPrice : ViewCatCatalogListPriceObject
{
}
