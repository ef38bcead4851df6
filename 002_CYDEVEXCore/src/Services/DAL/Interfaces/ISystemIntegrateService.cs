/*
 * Declares an asynchronous read contract for integrated-system records. Records are fetched by id,
 * list of ids, code or optional keyword, and each comes as the plain object, a full view or a base
 * view.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces {
    public interface ISystemIntegrateService {
        // Objeto
        Task<SynSystemIntegrateObject> GetById(int id, bool nullable = false);
        Task<ViewSynSystemIntegrateObject> GetFullById(int id, bool nullable = false);
        Task<ViewSynSystemIntegrateBaseObject> GetBaseById(int id, bool nullable = false);
        Task<List<SynSystemIntegrateObject>> GetSetByIds(List<int> ids);
        Task<List<ViewSynSystemIntegrateObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewSynSystemIntegrateBaseObject>> GetBaseSetByIds(List<int> ids);
        /// <summary>
        /// The code lookups share the id lookups' optional nullable flag, which defaults to false.
        /// </summary>
        Task<SynSystemIntegrateObject> GetByCode(string code, bool nullable = false);
        Task<ViewSynSystemIntegrateObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewSynSystemIntegrateBaseObject> GetBaseByCode(string code, bool nullable = false);
        Task<List<SynSystemIntegrateObject>> GetAll(string? cmmKeyword = null);
        Task<List<ViewSynSystemIntegrateObject>> GetAllFull(string? cmmKeyword = null);
        Task<List<ViewSynSystemIntegrateBaseObject>> GetAllBase(string? cmmKeyword = null);
    }
}
