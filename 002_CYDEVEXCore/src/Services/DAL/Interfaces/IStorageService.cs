/*
 * Declares an asynchronous read contract for storage records. Each record is offered as the plain
 * object, a full view or a base view, and is fetched by id, id list, code or optional keyword. The
 * contract also adds a request/response query by users and two stock lookups.
 */
using CYDEVEX.Transverse.Models.Endpoints.Core.Storage;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces {
    public interface IStorageService {
        // Objeto
        Task<GenStorageObject> GetById(int id, bool nullable = false);
        Task<ViewGenStorageObject> GetFullById(int id, bool nullable = false);
        Task<ViewGenStorageBaseObject> GetBaseById(int id, bool nullable = false);
        Task<List<GenStorageObject>> GetSetByIds(List<int> ids);
        Task<List<ViewGenStorageObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewGenStorageBaseObject>> GetBaseSetByIds(List<int> ids);
        Task<GenStorageObject> GetByCode(string code, bool nullable = false);
        Task<ViewGenStorageObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewGenStorageBaseObject> GetBaseByCode(string code, bool nullable = false);
        Task<List<GenStorageObject>> GetAll(string? cmmKeyword = null);
        Task<List<ViewGenStorageObject>> GetAllFull(string? cmmKeyword = null);
        Task<List<ViewGenStorageBaseObject>> GetAllBase(string? cmmKeyword = null);

        // Metodo especifico
        Task<GetStoragesByUsersResponse> GetStoragesByUsers(GetStoragesByUsersRequest request);
        /// <summary>
        /// Returns a single catalog-storage record, identified by the storage id and the catalog id
        /// together.
        /// </summary>
        Task<CatCatalogStorageObject> GetStock(int idStorage, int idCatalog);
        /// <summary>
        /// Takes only catalog ids and yields a list, so its signature carries no storage id to
        /// narrow the result.
        /// </summary>
        Task<List<CatCatalogStorageObject>> GetStockByIdsCatalog(List<int> idsCatalog);
    }
}
