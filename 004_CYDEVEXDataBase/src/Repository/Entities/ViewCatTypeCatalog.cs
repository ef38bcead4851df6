using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatTypeCatalogObject defines every mapped property.
/// </summary>
public class ViewCatTypeCatalog : ViewCatTypeCatalogObject
{
}
