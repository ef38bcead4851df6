/*
 * Declares an asynchronous read contract for reading subtype records. Records are fetched singly
 * by id or code, in bulk by ids, or all at once, each as the plain object, a full view or a base
 * view.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces {
    public interface ISubtypeReadingService {
        // Objeto
        Task<DocSubtypeReadingObject> GetById(int id, bool nullable = false);
        /// <summary>
        /// The Full and Base variants return separate view types rather than the plain
        /// DocSubtypeReadingObject.
        /// </summary>
        Task<ViewDocSubtypeReadingObject> GetFullById(int id, bool nullable = false);
        Task<ViewDocSubtypeReadingBaseObject> GetBaseById(int id, bool nullable = false);
        Task<List<DocSubtypeReadingObject>> GetSetByIds(List<int> ids);
        Task<List<ViewDocSubtypeReadingObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewDocSubtypeReadingBaseObject>> GetBaseSetByIds(List<int> ids);
        Task<DocSubtypeReadingObject> GetByCode(string code, bool nullable = false);
        Task<ViewDocSubtypeReadingObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewDocSubtypeReadingBaseObject> GetBaseByCode(string code, bool nullable = false);
        Task<List<DocSubtypeReadingObject>> GetAll(string? cmmKeyword = null);
        Task<List<ViewDocSubtypeReadingObject>> GetAllFull(string? cmmKeyword = null);
        Task<List<ViewDocSubtypeReadingBaseObject>> GetAllBase(string? cmmKeyword = null);
    }
}
