using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogActivityObject defines every mapped property.
/// </summary>
public class ViewCatCatalogActivity : ViewCatCatalogActivityObject
{
}
