using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatFeeCatalogBaseObject defines every mapped property.
/// </summary>
public class ViewCatFeeCatalogBase : ViewCatFeeCatalogBaseObject
{
}
