/*
 * Declares asynchronous reads of document work orders in three result shapes. Each can be reached
 * by one id, by a list of ids, or as a whole set that can be narrowed by an optional keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IDocumentWorkorderService
    {
        /// <summary>
        /// GetById yields the Full view type, while GetFullById yields the plain view type.
        /// </summary>
        Task<ViewDocDocumentWorkorderFullObject> GetById(int id, bool nullable = false);
        Task<ViewDocDocumentWorkorderObject> GetFullById(int id, bool nullable = false);
        Task<ViewDocDocumentWorkorderBaseObject> GetBaseById(int id, bool nullable = false);

        Task<List<ViewDocDocumentWorkorderFullObject>> GetSetByIds(List<int> ids);
        Task<List<ViewDocDocumentWorkorderObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewDocDocumentWorkorderBaseObject>> GetBaseSetByIds(List<int> ids);

        Task<List<ViewDocDocumentWorkorderFullObject>> GetAll(string cmmKeyword = null);
        Task<List<ViewDocDocumentWorkorderObject>> GetAllFull(string cmmKeyword = null);
        Task<List<ViewDocDocumentWorkorderBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
