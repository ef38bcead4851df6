using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewLicCatalogParameterObject defines every mapped property.
/// </summary>
public class ViewLicCatalogParameter : ViewLicCatalogParameterObject
{
}
