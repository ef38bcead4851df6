using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDisEventCatalogObject defines every mapped property.
/// </summary>
public class ViewDisEventCatalog : ViewDisEventCatalogObject
{
}
