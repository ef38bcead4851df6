/*
 * Business-layer contract for catalog activity records: fetch one by id, insert one, or insert a
 * list and get the results back.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.BLL.Inventory.Interfaces;

public interface ICatalogActivityService
{
    Task<ViewCatCatalogActivityFullObject> GetById(int id);
    Task<ViewCatCatalogActivityFullObject> Insert(ViewCatCatalogActivityFullObject input);
    Task<List<ViewCatCatalogActivityFullObject>> BulkInsert(List<ViewCatCatalogActivityFullObject> input);
}
