/*
 * Declares an asynchronous read contract for state-third records. Each lookup comes in three
 * shapes: the plain object, a full view object and a base view object. Records are fetched one at
 * a time by id or code, in bulk by a list of ids, or all at once with an optional keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces {
    public interface IStateThirdService {
        // Objeto
        Task<TerStateThirdObject> GetById(int id, bool nullable = false);
        Task<ViewTerStateThirdObject> GetFullById(int id, bool nullable = false);
        Task<ViewTerStateThirdBaseObject> GetBaseById(int id, bool nullable = false);
        Task<List<TerStateThirdObject>> GetSetByIds(List<int> ids);
        Task<List<ViewTerStateThirdObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewTerStateThirdBaseObject>> GetBaseSetByIds(List<int> ids);
        Task<TerStateThirdObject> GetByCode(string code, bool nullable = false);
        Task<ViewTerStateThirdObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewTerStateThirdBaseObject> GetBaseByCode(string code, bool nullable = false);
        /// <summary>
        /// cmmKeyword is optional and defaults to null, so a caller may omit it entirely.
        /// </summary>
        Task<List<TerStateThirdObject>> GetAll(string? cmmKeyword = null);
        Task<List<ViewTerStateThirdObject>> GetAllFull(string? cmmKeyword = null);
        Task<List<ViewTerStateThirdBaseObject>> GetAllBase(string? cmmKeyword = null);
    }
}
