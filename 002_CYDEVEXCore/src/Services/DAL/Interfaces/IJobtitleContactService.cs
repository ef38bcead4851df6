/*
 * Declares asynchronous reads of job title contact records as TerJobtitleContactObject,
 * ViewTerJobtitleContactObject or ViewTerJobtitleContactBaseObject. Each is reachable by id, id
 * list, code, or whole set with an optional keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IJobtitleContactService
    {
        #region Id

        public Task<TerJobtitleContactObject> GetById(int id, bool nullable = false);

        public Task<ViewTerJobtitleContactObject> GetFullById(int id, bool nullable = false);

        public Task<ViewTerJobtitleContactBaseObject> GetBaseById(int id, bool nullable = false);

        public Task<List<TerJobtitleContactObject>> GetSetByIds(List<int> ids);

        public Task<List<ViewTerJobtitleContactObject>> GetFullSetByIds(List<int> ids);

        public Task<List<ViewTerJobtitleContactBaseObject>> GetBaseSetByIds(List<int> ids);

        #endregion

        #region Code

        /// <summary>
        /// Code lookups mirror the id lookups for all three result types and also take a nullable
        /// flag that defaults to false.
        /// </summary>
        public Task<TerJobtitleContactObject> GetByCode(string code, bool nullable = false);

        public Task<ViewTerJobtitleContactObject> GetFullByCode(string code, bool nullable = false);

        public Task<ViewTerJobtitleContactBaseObject> GetBaseByCode(string code, bool nullable = false);

        #endregion

        #region Set

        public Task<List<TerJobtitleContactObject>> GetAll(string cmmKeyword = null);

        public Task<List<ViewTerJobtitleContactObject>> GetAllFull(string cmmKeyword = null);

        public Task<List<ViewTerJobtitleContactBaseObject>> GetAllBase(string cmmKeyword = null);

        #endregion
    }
}
