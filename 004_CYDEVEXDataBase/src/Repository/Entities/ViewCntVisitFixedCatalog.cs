using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntVisitFixedCatalogObject defines every mapped property.
/// </summary>
public class ViewCntVisitFixedCatalog : ViewCntVisitFixedCatalogObject
{
}
