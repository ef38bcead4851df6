using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDisWorkCatalogBaseObject defines every mapped property.
/// </summary>
public class ViewDisWorkCatalogBase : ViewDisWorkCatalogBaseObject
{
}
