/*
 * Declares asynchronous reads of fee catalogs, each offered as the stored object, the view object
 * or the base view object. They can be found by id, by a list of ids, by code, or as a list
 * narrowed by an optional keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IFeeCatalogService
    {
        Task<CatFeeCatalogObject> GetById(int id, bool nullable = false);
        /// <summary>
        /// The Full lookups return the view object type and the Base lookups the base view type.
        /// </summary>
        Task<ViewCatFeeCatalogObject> GetFullById(int id, bool nullable = false);
        Task<ViewCatFeeCatalogBaseObject> GetBaseById(int id, bool nullable = false);

        Task<List<CatFeeCatalogObject>> GetSetByIds(List<int> ids);
        Task<List<ViewCatFeeCatalogObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewCatFeeCatalogBaseObject>> GetBaseSetByIds(List<int> ids);

        Task<CatFeeCatalogObject> GetByCode(string code, bool nullable = false);
        Task<ViewCatFeeCatalogObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewCatFeeCatalogBaseObject> GetBaseByCode(string code, bool nullable = false);

        Task<List<CatFeeCatalogObject>> GetAll(string cmmKeyword = null);
        Task<List<ViewCatFeeCatalogObject>> GetAllFull(string cmmKeyword = null);
        Task<List<ViewCatFeeCatalogBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
