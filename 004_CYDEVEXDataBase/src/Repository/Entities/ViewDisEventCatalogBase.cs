using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDisEventCatalogBaseObject defines every mapped property.
/// </summary>
public class ViewDisEventCatalogBase : ViewDisEventCatalogBaseObject
{
}
