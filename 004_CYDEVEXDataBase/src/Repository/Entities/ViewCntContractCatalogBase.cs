using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntContractCatalogBaseObject defines every mapped property.
/// </summary>
public class ViewCntContractCatalogBase : ViewCntContractCatalogBaseObject
{
}
