using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatSubtypeCatalogBaseObject defines every mapped property.
/// </summary>
public class ViewCatSubtypeCatalogBase : ViewCatSubtypeCatalogBaseObject
{
}
