using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogBaseObject defines every mapped property.
/// </summary>
public class ViewCatCatalogBase : ViewCatCatalogBaseObject
{
}
