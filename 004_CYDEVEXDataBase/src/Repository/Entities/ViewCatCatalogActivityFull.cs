using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogActivityFullObject defines every mapped property.
/// </summary>
public class ViewCatCatalogActivityFull : ViewCatCatalogActivityFullObject
{
}
