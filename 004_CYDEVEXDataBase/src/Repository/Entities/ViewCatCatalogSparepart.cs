using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogSparepartObject defines every mapped property.
/// </summary>
public class ViewCatCatalogSparepart : ViewCatCatalogSparepartObject
{
}
