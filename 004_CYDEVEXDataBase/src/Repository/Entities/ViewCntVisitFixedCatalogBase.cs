using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntVisitFixedCatalogBaseObject defines every mapped property.
/// </summary>
public class ViewCntVisitFixedCatalogBase : ViewCntVisitFixedCatalogBaseObject
{
}
