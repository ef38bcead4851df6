/*
 * Declares asynchronous reads of group records as SegGroupObject, ViewSegGroupObject or
 * ViewSegGroupBaseObject, each reachable by id, id list, code, or whole set with an optional
 * keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IGroupService
    {
        #region Id

        public Task<SegGroupObject> GetById(int id, bool nullable = false);

        public Task<ViewSegGroupObject> GetFullById(int id, bool nullable = false);

        public Task<ViewSegGroupBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// The three id-list methods share the parameter type List&lt;int&gt;, so one list can be
        /// passed to each of them in turn.
        /// </summary>
        public Task<List<SegGroupObject>> GetSetByIds(List<int> ids);

        public Task<List<ViewSegGroupObject>> GetFullSetByIds(List<int> ids);

        public Task<List<ViewSegGroupBaseObject>> GetBaseSetByIds(List<int> ids);

        #endregion

        #region Code

        public Task<SegGroupObject> GetByCode(string code, bool nullable = false);

        public Task<ViewSegGroupObject> GetFullByCode(string code, bool nullable = false);

        public Task<ViewSegGroupBaseObject> GetBaseByCode(string code, bool nullable = false);

        #endregion

        #region Set

        public Task<List<SegGroupObject>> GetAll(string cmmKeyword = null);

        public Task<List<ViewSegGroupObject>> GetAllFull(string cmmKeyword = null);

        public Task<List<ViewSegGroupBaseObject>> GetAllBase(string cmmKeyword = null);

        #endregion
    }
}
