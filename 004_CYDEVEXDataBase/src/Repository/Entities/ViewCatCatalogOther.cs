using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogOtherObject defines every mapped property.
/// </summary>
public class ViewCatCatalogOther : ViewCatCatalogOtherObject
{
}
