/*
 * Declares an asynchronous read contract for success-factor records. Records are fetched by id,
 * list of ids, code or optional keyword, each as the plain object, a full view object or a base
 * view object.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces {
    public interface ISuccessfactorService {
        // Objeto
        Task<ProSuccessfactorObject> GetById(int id, bool nullable = false);
        Task<ViewProSuccessfactorObject> GetFullById(int id, bool nullable = false);
        Task<ViewProSuccessfactorBaseObject> GetBaseById(int id, bool nullable = false);
        Task<List<ProSuccessfactorObject>> GetSetByIds(List<int> ids);
        Task<List<ViewProSuccessfactorObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewProSuccessfactorBaseObject>> GetBaseSetByIds(List<int> ids);
        Task<ProSuccessfactorObject> GetByCode(string code, bool nullable = false);
        Task<ViewProSuccessfactorObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewProSuccessfactorBaseObject> GetBaseByCode(string code, bool nullable = false);
        Task<List<ProSuccessfactorObject>> GetAll(string? cmmKeyword = null);
        Task<List<ViewProSuccessfactorObject>> GetAllFull(string? cmmKeyword = null);
        Task<List<ViewProSuccessfactorBaseObject>> GetAllBase(string? cmmKeyword = null);
    }
}
