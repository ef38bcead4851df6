using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogProductFullObject defines every mapped property.
/// </summary>
public class ViewCatCatalogProductFull : ViewCatCatalogProductFullObject
{
}
