/*
 * Declares an asynchronous read contract for document task records. Lookups by id, by id list, by
 * code or across all records each return the plain object, a full view or a base view.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces {
    public interface ITaskService {
        // Objeto
        Task<DocTaskObject> GetById(int id, bool nullable = false);
        Task<ViewDocTaskObject> GetFullById(int id, bool nullable = false);
        Task<ViewDocTaskBaseObject> GetBaseById(int id, bool nullable = false);
        Task<List<DocTaskObject>> GetSetByIds(List<int> ids);
        Task<List<ViewDocTaskObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewDocTaskBaseObject>> GetBaseSetByIds(List<int> ids);
        Task<DocTaskObject> GetByCode(string code, bool nullable = false);
        Task<ViewDocTaskObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewDocTaskBaseObject> GetBaseByCode(string code, bool nullable = false);
        Task<List<DocTaskObject>> GetAll(string? cmmKeyword = null);
        Task<List<ViewDocTaskObject>> GetAllFull(string? cmmKeyword = null);
        Task<List<ViewDocTaskBaseObject>> GetAllBase(string? cmmKeyword = null);
    }
}
