/*
 * Declares an asynchronous read contract for support-activity catalog records. The contract covers
 * single lookups by id or code, bulk lookups by ids and full listings, and each returns the plain
 * object, a full view or a base view.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces {
    public interface ISupportActivityService {
        // Objeto
        Task<CatSupportActivityObject> GetById(int id, bool nullable = false);
        Task<ViewCatSupportActivityObject> GetFullById(int id, bool nullable = false);
        Task<ViewCatSupportActivityBaseObject> GetBaseById(int id, bool nullable = false);
        Task<List<CatSupportActivityObject>> GetSetByIds(List<int> ids);
        Task<List<ViewCatSupportActivityObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewCatSupportActivityBaseObject>> GetBaseSetByIds(List<int> ids);
        Task<CatSupportActivityObject> GetByCode(string code, bool nullable = false);
        Task<ViewCatSupportActivityObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewCatSupportActivityBaseObject> GetBaseByCode(string code, bool nullable = false);
        /// <summary>
        /// The list-all methods accept an optional keyword that defaults to null.
        /// </summary>
        Task<List<CatSupportActivityObject>> GetAll(string? cmmKeyword = null);
        Task<List<ViewCatSupportActivityObject>> GetAllFull(string? cmmKeyword = null);
        Task<List<ViewCatSupportActivityBaseObject>> GetAllBase(string? cmmKeyword = null);
    }
}
