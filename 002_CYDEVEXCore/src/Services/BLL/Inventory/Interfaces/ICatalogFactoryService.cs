/*
 * Factory contract that hands out the catalog and catalog activity service contracts.
 */
namespace CYDEVEX.Core.Services.BLL.Inventory.Interfaces;

public interface ICatalogFactoryService
{
    ICatalogService CreateCatalog();
    ICatalogActivityService CreateCatalogActivity();
}
