/*
 * Declares asynchronous reads of tax level records as TaxLevelTaxObject, ViewTaxLevelTaxObject or
 * ViewTaxLevelTaxBaseObject, each available by id, list of ids, code, or whole set filtered by an
 * optional keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface ILevelTaxService
    {
        #region Id

        public Task<TaxLevelTaxObject> GetById(int id, bool nullable = false);

        public Task<ViewTaxLevelTaxObject> GetFullById(int id, bool nullable = false);

        public Task<ViewTaxLevelTaxBaseObject> GetBaseById(int id, bool nullable = false);

        public Task<List<TaxLevelTaxObject>> GetSetByIds(List<int> ids);

        public Task<List<ViewTaxLevelTaxObject>> GetFullSetByIds(List<int> ids);

        public Task<List<ViewTaxLevelTaxBaseObject>> GetBaseSetByIds(List<int> ids);

        #endregion

        #region Code

        public Task<TaxLevelTaxObject> GetByCode(string code, bool nullable = false);

        public Task<ViewTaxLevelTaxObject> GetFullByCode(string code, bool nullable = false);

        public Task<ViewTaxLevelTaxBaseObject> GetBaseByCode(string code, bool nullable = false);

        #endregion

        #region Set

        /// <summary>
        /// Omitting cmmKeyword passes null. The returned Task yields a List of TaxLevelTaxObject
        /// once awaited.
        /// </summary>
        public Task<List<TaxLevelTaxObject>> GetAll(string cmmKeyword = null);

        public Task<List<ViewTaxLevelTaxObject>> GetAllFull(string cmmKeyword = null);

        public Task<List<ViewTaxLevelTaxBaseObject>> GetAllBase(string cmmKeyword = null);

        #endregion
    }
}
