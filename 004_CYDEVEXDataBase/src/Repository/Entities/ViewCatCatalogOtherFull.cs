using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogOtherFullObject defines every mapped property.
/// </summary>
public class ViewCatCatalogOtherFull : ViewCatCatalogOtherFullObject
{
}
