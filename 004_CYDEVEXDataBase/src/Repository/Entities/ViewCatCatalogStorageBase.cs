using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogStorageBaseObject defines every mapped property.
/// </summary>
public class ViewCatCatalogStorageBase : ViewCatCatalogStorageBaseObject
{
}
