/*
 * Declares an asynchronous read contract for catalog subtype records. It offers single, bulk and
 * full-list lookups, each returning the plain object, a full view or a base view.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces {
    public interface ISubtypeCatalogService {
        // Objeto
        Task<CatSubtypeCatalogObject> GetById(int id, bool nullable = false);
        Task<ViewCatSubtypeCatalogObject> GetFullById(int id, bool nullable = false);
        Task<ViewCatSubtypeCatalogBaseObject> GetBaseById(int id, bool nullable = false);
        /// <summary>
        /// The set methods take only a list of ids and, unlike the single-record lookups, have no
        /// nullable flag.
        /// </summary>
        Task<List<CatSubtypeCatalogObject>> GetSetByIds(List<int> ids);
        Task<List<ViewCatSubtypeCatalogObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewCatSubtypeCatalogBaseObject>> GetBaseSetByIds(List<int> ids);
        Task<CatSubtypeCatalogObject> GetByCode(string code, bool nullable = false);
        Task<ViewCatSubtypeCatalogObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewCatSubtypeCatalogBaseObject> GetBaseByCode(string code, bool nullable = false);
        Task<List<CatSubtypeCatalogObject>> GetAll(string? cmmKeyword = null);
        Task<List<ViewCatSubtypeCatalogObject>> GetAllFull(string? cmmKeyword = null);
        Task<List<ViewCatSubtypeCatalogBaseObject>> GetAllBase(string? cmmKeyword = null);
    }
}
