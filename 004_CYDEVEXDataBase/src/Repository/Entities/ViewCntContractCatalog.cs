using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntContractCatalogObject defines every mapped property.
/// </summary>
public class ViewCntContractCatalog : ViewCntContractCatalogObject
{
}
