using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogOtherBaseObject defines every mapped property.
/// </summary>
public class ViewCatCatalogOtherBase : ViewCatCatalogOtherBaseObject
{
}
