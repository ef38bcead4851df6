using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogProductObject defines every mapped property.
/// </summary>
public class ViewCatCatalogProduct : ViewCatCatalogProductObject
{
}
