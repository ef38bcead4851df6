/*
 * Declares asynchronous reads of item document records in three result types:
 * DocItemDocumentObject, ViewDocItemDocumentObject and ViewDocItemDocumentBaseObject. Each can be
 * fetched by integer id, by a list of ids, by a string code, or as a keyword-narrowed whole list.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IItemDocumentService
    {
        #region Id

        public Task<DocItemDocumentObject> GetById(int id, bool nullable = false);

        public Task<ViewDocItemDocumentObject> GetFullById(int id, bool nullable = false);

        public Task<ViewDocItemDocumentBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Returns a List rather than a plain sequence, so callers can index and count the awaited
        /// result directly.
        /// </summary>
        public Task<List<DocItemDocumentObject>> GetSetByIds(List<int> ids);

        public Task<List<ViewDocItemDocumentObject>> GetFullSetByIds(List<int> ids);

        public Task<List<ViewDocItemDocumentBaseObject>> GetBaseSetByIds(List<int> ids);

        #endregion

        #region Code

        public Task<DocItemDocumentObject> GetByCode(string code, bool nullable = false);

        public Task<ViewDocItemDocumentObject> GetFullByCode(string code, bool nullable = false);

        public Task<ViewDocItemDocumentBaseObject> GetBaseByCode(string code, bool nullable = false);

        #endregion

        #region Set

        public Task<List<DocItemDocumentObject>> GetAll(string cmmKeyword = null);

        public Task<List<ViewDocItemDocumentObject>> GetAllFull(string cmmKeyword = null);

        public Task<List<ViewDocItemDocumentBaseObject>> GetAllBase(string cmmKeyword = null);
        #endregion
    }
}
