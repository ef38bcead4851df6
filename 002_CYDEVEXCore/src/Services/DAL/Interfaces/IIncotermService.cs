/*
 * Declares asynchronous reads of incoterm records typed DocIncotermObject, ViewDocIncotermObject
 * and ViewDocIncotermBaseObject. Each can be reached by id, id list, code, or whole set with an
 * optional keyword string.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IIncotermService
    {
        #region Id

        /// <summary>
        /// Returns a Task of the entity type itself, while GetFullById and GetBaseById return view
        /// types, so a caller switching between them must also change the receiving variable's
        /// type.
        /// </summary>
        public Task<DocIncotermObject> GetById(int id, bool nullable = false);

        public Task<ViewDocIncotermObject> GetFullById(int id, bool nullable = false);

        public Task<ViewDocIncotermBaseObject> GetBaseById(int id, bool nullable = false);

        public Task<List<DocIncotermObject>> GetSetByIds(List<int> ids);

        public Task<List<ViewDocIncotermObject>> GetFullSetByIds(List<int> ids);

        public Task<List<ViewDocIncotermBaseObject>> GetBaseSetByIds(List<int> ids);

        #endregion

        #region Code

        public Task<DocIncotermObject> GetByCode(string code, bool nullable = false);

        public Task<ViewDocIncotermObject> GetFullByCode(string code, bool nullable = false);

        public Task<ViewDocIncotermBaseObject> GetBaseByCode(string code, bool nullable = false);

        #endregion

        #region Set

        public Task<List<DocIncotermObject>> GetAll(string cmmKeyword = null);

        public Task<List<ViewDocIncotermObject>> GetAllFull(string cmmKeyword = null);

        public Task<List<ViewDocIncotermBaseObject>> GetAllBase(string cmmKeyword = null);

        #endregion
    }
}
