/*
 * Declares an asynchronous read contract for strategy-priority records. Each lookup returns the
 * plain object, a full view object or a base view object. Records are fetched by id, by code, by a
 * list of ids, or as a whole list.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces {
    public interface IStrategyPriorityService {
        // Objeto
        Task<DocStrategyPriorityObject> GetById(int id, bool nullable = false);
        Task<ViewDocStrategyPriorityObject> GetFullById(int id, bool nullable = false);
        Task<ViewDocStrategyPriorityBaseObject> GetBaseById(int id, bool nullable = false);
        Task<List<DocStrategyPriorityObject>> GetSetByIds(List<int> ids);
        Task<List<ViewDocStrategyPriorityObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewDocStrategyPriorityBaseObject>> GetBaseSetByIds(List<int> ids);
        /// <summary>
        /// Lookups by code mirror those by id, taking a string code and the same nullable flag,
        /// which defaults to false.
        /// </summary>
        Task<DocStrategyPriorityObject> GetByCode(string code, bool nullable = false);
        Task<ViewDocStrategyPriorityObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewDocStrategyPriorityBaseObject> GetBaseByCode(string code, bool nullable = false);
        Task<List<DocStrategyPriorityObject>> GetAll(string? cmmKeyword = null);
        Task<List<ViewDocStrategyPriorityObject>> GetAllFull(string? cmmKeyword = null);
        Task<List<ViewDocStrategyPriorityBaseObject>> GetAllBase(string? cmmKeyword = null);
    }
}
