using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentCatalogMaintenanceroutineObject defines every mapped property.
/// </summary>
public class ViewDocDocumentCatalogMaintenanceroutine : ViewDocDocumentCatalogMaintenanceroutineObject
{
}
