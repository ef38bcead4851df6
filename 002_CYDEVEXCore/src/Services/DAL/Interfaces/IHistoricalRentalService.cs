/*
 * Declares asynchronous reads of historical rental records in three result types:
 * AlqHistoricalRentalObject, ViewAlqHistoricalRentalObject and ViewAlqHistoricalRentalBaseObject.
 * Each is available by integer id, by a list of ids, by a string code, or as a whole list narrowed
 * by an optional keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IHistoricalRentalService
    {
        #region Id

        /// <summary>
        /// The explicit public modifier matches an interface member's default accessibility, so an
        /// implementation must still expose the method publicly or implement it explicitly.
        /// </summary>
        public Task<AlqHistoricalRentalObject> GetById(int id, bool nullable = false);

        public Task<ViewAlqHistoricalRentalObject> GetFullById(int id, bool nullable = false);

        public Task<ViewAlqHistoricalRentalBaseObject> GetBaseById(int id, bool nullable = false);

        public Task<List<AlqHistoricalRentalObject>> GetSetByIds(List<int> ids);

        public Task<List<ViewAlqHistoricalRentalObject>> GetFullSetByIds(List<int> ids);

        public Task<List<ViewAlqHistoricalRentalBaseObject>> GetBaseSetByIds(List<int> ids);

        #endregion

        #region Code

        public Task<AlqHistoricalRentalObject> GetByCode(string code, bool nullable = false);

        public Task<ViewAlqHistoricalRentalObject> GetFullByCode(string code, bool nullable = false);

        public Task<ViewAlqHistoricalRentalBaseObject> GetBaseByCode(string code, bool nullable = false);

        #endregion

        #region Set

        public Task<List<AlqHistoricalRentalObject>> GetAll(string cmmKeyword = null);

        public Task<List<ViewAlqHistoricalRentalObject>> GetAllFull(string cmmKeyword = null);

        public Task<List<ViewAlqHistoricalRentalBaseObject>> GetAllBase(string cmmKeyword = null);

        #endregion
    }
}
