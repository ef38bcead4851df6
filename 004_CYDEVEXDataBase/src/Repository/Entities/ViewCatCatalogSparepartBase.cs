using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogSparepartBaseObject defines every mapped property.
/// </summary>
public class ViewCatCatalogSparepartBase : ViewCatCatalogSparepartBaseObject
{
}
