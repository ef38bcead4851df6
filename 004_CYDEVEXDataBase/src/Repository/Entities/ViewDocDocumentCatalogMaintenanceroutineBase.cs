using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentCatalogMaintenanceroutineBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentCatalogMaintenanceroutineBase : ViewDocDocumentCatalogMaintenanceroutineBaseObject
{
}
