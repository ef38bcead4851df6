/*
 * Adds two navigation references to CatCatalogStorageObject, one to a storage and one to a
 * catalog.
 */
namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an catcatalogstorage.
/// </summary>
public class CatCatalogStorage : CYDEVEX.Transverse.Models.Objects.CatCatalogStorageObject
{
    public virtual GenStorage IdStorageNavigation { get; set; }
    public virtual CatCatalog IdCatalogNavigation { get; set; }
}
