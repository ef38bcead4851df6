using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogSparepartFullObject defines every mapped property.
/// </summary>
public class ViewCatCatalogSparepartFull : ViewCatCatalogSparepartFullObject
{
}
