using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatTypeCatalogListPriceObject defines every mapped property.
/// </summary>
public class ViewCatTypeCatalogListPrice : ViewCatTypeCatalogListPriceObject
{
}
