/*
 * Declares an asynchronous read contract for document subtype records. Records are fetched by id,
 * id list, code or optional keyword, and each lookup returns the plain object, a full view or a
 * base view.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces {
    public interface ISubtypeDocumentService {
        // Objeto
        Task<DocSubtypeDocumentObject> GetById(int id, bool nullable = false);
        Task<ViewDocSubtypeDocumentObject> GetFullById(int id, bool nullable = false);
        Task<ViewDocSubtypeDocumentBaseObject> GetBaseById(int id, bool nullable = false);
        Task<List<DocSubtypeDocumentObject>> GetSetByIds(List<int> ids);
        Task<List<ViewDocSubtypeDocumentObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewDocSubtypeDocumentBaseObject>> GetBaseSetByIds(List<int> ids);
        Task<DocSubtypeDocumentObject> GetByCode(string code, bool nullable = false);
        Task<ViewDocSubtypeDocumentObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewDocSubtypeDocumentBaseObject> GetBaseByCode(string code, bool nullable = false);
        /// <summary>
        /// cmmKeyword is optional and defaults to null, so GetAll can be called with no argument.
        /// </summary>
        Task<List<DocSubtypeDocumentObject>> GetAll(string? cmmKeyword = null);
        Task<List<ViewDocSubtypeDocumentObject>> GetAllFull(string? cmmKeyword = null);
        Task<List<ViewDocSubtypeDocumentBaseObject>> GetAllBase(string? cmmKeyword = null);
    }
}
