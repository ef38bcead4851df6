using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CntVisitFixedCatalogObject defines every mapped property.
/// </summary>
public class CntVisitFixedCatalog : CntVisitFixedCatalogObject
{
}
