/*
 * Declares asynchronous reads of job title records typed SegJobtitleObject, ViewSegJobtitleObject
 * and ViewSegJobtitleBaseObject. Each can be requested by integer id, id list, string code, or as
 * a whole list with an optional keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IJobtitleService
    {
        #region Id

        public Task<SegJobtitleObject> GetById(int id, bool nullable = false);

        public Task<ViewSegJobtitleObject> GetFullById(int id, bool nullable = false);

        public Task<ViewSegJobtitleBaseObject> GetBaseById(int id, bool nullable = false);

        public Task<List<SegJobtitleObject>> GetSetByIds(List<int> ids);

        public Task<List<ViewSegJobtitleObject>> GetFullSetByIds(List<int> ids);

        public Task<List<ViewSegJobtitleBaseObject>> GetBaseSetByIds(List<int> ids);

        #endregion

        #region Code

        /// <summary>
        /// Callers can omit nullable, which then passes false. Passing it by name, as nullable:
        /// true, keeps the call readable next to the code argument.
        /// </summary>
        public Task<SegJobtitleObject> GetByCode(string code, bool nullable = false);

        public Task<ViewSegJobtitleObject> GetFullByCode(string code, bool nullable = false);

        public Task<ViewSegJobtitleBaseObject> GetBaseByCode(string code, bool nullable = false);

        #endregion

        #region Set

        public Task<List<SegJobtitleObject>> GetAll(string cmmKeyword = null);

        public Task<List<ViewSegJobtitleObject>> GetAllFull(string cmmKeyword = null);

        public Task<List<ViewSegJobtitleBaseObject>> GetAllBase(string cmmKeyword = null);

        #endregion
    }
}
