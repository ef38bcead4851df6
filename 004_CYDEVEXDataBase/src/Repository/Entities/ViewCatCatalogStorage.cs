using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogStorageObject defines every mapped property.
/// </summary>
public class ViewCatCatalogStorage : ViewCatCatalogStorageObject
{
}
