using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogActivityBaseObject defines every mapped property.
/// </summary>
public class ViewCatCatalogActivityBase : ViewCatCatalogActivityBaseObject
{
}
