/*
 * Adds a catalog insert on top of the data-layer catalog contract.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.BLL.Inventory.Interfaces;

public interface ICatalogService : DAL.Interfaces.ICatalogService
{
    Task<CatCatalogObject> Insert(CatCatalogObject input);
}
