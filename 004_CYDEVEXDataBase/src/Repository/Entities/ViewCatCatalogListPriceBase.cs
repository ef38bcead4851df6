using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogListPriceBaseObject defines every mapped property.
/// </summary>
public class ViewCatCatalogListPriceBase : ViewCatCatalogListPriceBaseObject
{
}
