using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatSubtypeCatalogObject defines every mapped property.
/// </summary>
public class ViewCatSubtypeCatalog : ViewCatSubtypeCatalogObject
{
}
