using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CntContractCatalogObject defines every mapped property.
/// </summary>
public class CntContractCatalog : CntContractCatalogObject
{
}
