/*
 * Declares asynchronous reads of functionality records in three result types:
 * GuiFunctionalityObject, ViewGuiFunctionalityObject and ViewGuiFunctionalityBaseObject. Each can
 * be fetched by integer id, by a list of ids, by a string code, or as a full list with an optional
 * keyword. The single-record lookups take a nullable flag that defaults to false.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// No member has a body, so every implementing class must supply all of them, and adding a
    /// member here breaks each implementer until it does.
    /// </summary>
    public interface IFunctionalityService
    {
        #region Id

        public Task<GuiFunctionalityObject> GetById(int id, bool nullable = false);

        public Task<ViewGuiFunctionalityObject> GetFullById(int id, bool nullable = false);

        public Task<ViewGuiFunctionalityBaseObject> GetBaseById(int id, bool nullable = false);

        public Task<List<GuiFunctionalityObject>> GetSetByIds(List<int> ids);

        public Task<List<ViewGuiFunctionalityObject>> GetFullSetByIds(List<int> ids);

        public Task<List<ViewGuiFunctionalityBaseObject>> GetBaseSetByIds(List<int> ids);

        #endregion

        #region Code

        public Task<GuiFunctionalityObject> GetByCode(string code, bool nullable = false);

        public Task<ViewGuiFunctionalityObject> GetFullByCode(string code, bool nullable = false);

        public Task<ViewGuiFunctionalityBaseObject> GetBaseByCode(string code, bool nullable = false);

        #endregion

        #region Set

        public Task<List<GuiFunctionalityObject>> GetAll(string cmmKeyword = null);

        public Task<List<ViewGuiFunctionalityObject>> GetAllFull(string cmmKeyword = null);

        public Task<List<ViewGuiFunctionalityBaseObject>> GetAllBase(string cmmKeyword = null);

        #endregion
    }
}
