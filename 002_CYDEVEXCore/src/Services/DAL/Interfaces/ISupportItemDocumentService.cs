/*
 * Declares an asynchronous read contract for support-item document records. Each lookup, whether
 * by id, id list, code or a full listing with an optional keyword, comes in plain, full-view and
 * base-view forms.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces {
    public interface ISupportItemDocumentService {
        // Objeto
        Task<DocSupportItemDocumentObject> GetById(int id, bool nullable = false);
        Task<ViewDocSupportItemDocumentObject> GetFullById(int id, bool nullable = false);
        Task<ViewDocSupportItemDocumentBaseObject> GetBaseById(int id, bool nullable = false);
        /// <summary>
        /// The bulk methods return lists and take no nullable flag, unlike the single-record
        /// methods above them.
        /// </summary>
        Task<List<DocSupportItemDocumentObject>> GetSetByIds(List<int> ids);
        Task<List<ViewDocSupportItemDocumentObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewDocSupportItemDocumentBaseObject>> GetBaseSetByIds(List<int> ids);
        Task<DocSupportItemDocumentObject> GetByCode(string code, bool nullable = false);
        Task<ViewDocSupportItemDocumentObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewDocSupportItemDocumentBaseObject> GetBaseByCode(string code, bool nullable = false);
        Task<List<DocSupportItemDocumentObject>> GetAll(string? cmmKeyword = null);
        Task<List<ViewDocSupportItemDocumentObject>> GetAllFull(string? cmmKeyword = null);
        Task<List<ViewDocSupportItemDocumentBaseObject>> GetAllBase(string? cmmKeyword = null);
    }
}
