using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogObject defines every mapped property.
/// </summary>
public class ViewCatCatalog : ViewCatCatalogObject
{
}
