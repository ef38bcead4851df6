using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatTypeCatalogBaseObject defines every mapped property.
/// </summary>
public class ViewCatTypeCatalogBase : ViewCatTypeCatalogBaseObject
{
}
