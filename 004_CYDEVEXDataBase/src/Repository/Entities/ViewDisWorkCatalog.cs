using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDisWorkCatalogObject defines every mapped property.
/// </summary>
public class ViewDisWorkCatalog : ViewDisWorkCatalogObject
{
}
