using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatTypeCatalogListPriceBaseObject defines every mapped property.
/// </summary>
public class ViewCatTypeCatalogListPriceBase : ViewCatTypeCatalogListPriceBaseObject
{
}
