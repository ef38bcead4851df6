using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatFeeCatalogObject defines every mapped property.
/// </summary>
public class ViewCatFeeCatalog : ViewCatFeeCatalogObject
{
}
