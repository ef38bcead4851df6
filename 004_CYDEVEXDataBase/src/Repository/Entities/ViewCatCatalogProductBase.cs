using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogProductBaseObject defines every mapped property.
/// </summary>
public class ViewCatCatalogProductBase : ViewCatCatalogProductBaseObject
{
}
