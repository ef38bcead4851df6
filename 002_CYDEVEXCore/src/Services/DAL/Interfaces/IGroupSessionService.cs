/*
 * Declares asynchronous reads of group session records typed ProGroupSessionObject,
 * ViewProGroupSessionObject and ViewProGroupSessionBaseObject, by id, id list, code or keyword
 * set. Every method returns a Task, so results exist only once the caller awaits it.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IGroupSessionService
    {
        #region Id

        public Task<ProGroupSessionObject> GetById(int id, bool nullable = false);

        public Task<ViewProGroupSessionObject> GetFullById(int id, bool nullable = false);

        public Task<ViewProGroupSessionBaseObject> GetBaseById(int id, bool nullable = false);

        public Task<List<ProGroupSessionObject>> GetSetByIds(List<int> ids);

        public Task<List<ViewProGroupSessionObject>> GetFullSetByIds(List<int> ids);

        public Task<List<ViewProGroupSessionBaseObject>> GetBaseSetByIds(List<int> ids);

        #endregion

        #region Code

        public Task<ProGroupSessionObject> GetByCode(string code, bool nullable = false);

        public Task<ViewProGroupSessionObject> GetFullByCode(string code, bool nullable = false);

        public Task<ViewProGroupSessionBaseObject> GetBaseByCode(string code, bool nullable = false);

        #endregion

        #region Set

        /// <summary>
        /// Leaving out cmmKeyword sends null, the same as passing null explicitly. Because the
        /// default is bound into the calling code, changing it here takes effect only once callers
        /// are rebuilt.
        /// </summary>
        public Task<List<ProGroupSessionObject>> GetAll(string cmmKeyword = null);

        public Task<List<ViewProGroupSessionObject>> GetAllFull(string cmmKeyword = null);

        public Task<List<ViewProGroupSessionBaseObject>> GetAllBase(string cmmKeyword = null);

        #endregion
    }
}
