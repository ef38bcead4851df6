using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewLicCatalogParameterBaseObject defines every mapped property.
/// </summary>
public class ViewLicCatalogParameterBase : ViewLicCatalogParameterBaseObject
{
}
