/*
 * Declares an asynchronous read contract for system catalog records. It offers single, bulk and
 * full-list lookups by id, code or optional keyword, each in plain, full-view and base-view
 * shapes.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces {
    public interface ISystemService {
        // Objeto
        Task<CatSystemObject> GetById(int id, bool nullable = false);
        Task<ViewCatSystemObject> GetFullById(int id, bool nullable = false);
        Task<ViewCatSystemBaseObject> GetBaseById(int id, bool nullable = false);
        Task<List<CatSystemObject>> GetSetByIds(List<int> ids);
        Task<List<ViewCatSystemObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewCatSystemBaseObject>> GetBaseSetByIds(List<int> ids);
        Task<CatSystemObject> GetByCode(string code, bool nullable = false);
        Task<ViewCatSystemObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewCatSystemBaseObject> GetBaseByCode(string code, bool nullable = false);
        Task<List<CatSystemObject>> GetAll(string? cmmKeyword = null);
        Task<List<ViewCatSystemObject>> GetAllFull(string? cmmKeyword = null);
        Task<List<ViewCatSystemBaseObject>> GetAllBase(string? cmmKeyword = null);
    }
}
