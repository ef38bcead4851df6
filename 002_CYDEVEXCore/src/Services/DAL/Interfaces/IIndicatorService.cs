/*
 * Declares asynchronous reads of indicator records as RepIndicatorObject, ViewRepIndicatorObject
 * or ViewRepIndicatorBaseObject, available by single id, id list, code, or as a whole list with an
 * optional keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IIndicatorService
    {
        #region Id

        public Task<RepIndicatorObject> GetById(int id, bool nullable = false);

        public Task<ViewRepIndicatorObject> GetFullById(int id, bool nullable = false);

        public Task<ViewRepIndicatorBaseObject> GetBaseById(int id, bool nullable = false);

        public Task<List<RepIndicatorObject>> GetSetByIds(List<int> ids);

        public Task<List<ViewRepIndicatorObject>> GetFullSetByIds(List<int> ids);

        public Task<List<ViewRepIndicatorBaseObject>> GetBaseSetByIds(List<int> ids);

        #endregion

        #region Code

        public Task<RepIndicatorObject> GetByCode(string code, bool nullable = false);

        public Task<ViewRepIndicatorObject> GetFullByCode(string code, bool nullable = false);

        public Task<ViewRepIndicatorBaseObject> GetBaseByCode(string code, bool nullable = false);

        #endregion

        #region Set

        /// <summary>
        /// GetAll, GetAllFull and GetAllBase take the same optional keyword parameter and differ
        /// only in the element type of the returned list.
        /// </summary>
        public Task<List<RepIndicatorObject>> GetAll(string cmmKeyword = null);

        public Task<List<ViewRepIndicatorObject>> GetAllFull(string cmmKeyword = null);

        public Task<List<ViewRepIndicatorBaseObject>> GetAllBase(string cmmKeyword = null);

        #endregion
    }
}
