/*
 * Declares asynchronous reads of form records as GenFormObject, ViewGenFormObject or
 * ViewGenFormBaseObject, by single id, id list, code or keyword-filtered set. A further lookup
 * returns one GenFormObject chosen by a functionality id together with an object id.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Servicio de formulario.
    /// </summary>
    public interface IFormService
    {
        #region Id

        public Task<GenFormObject> GetById(int id, bool nullable = false);

        public Task<ViewGenFormObject> GetFullById(int id, bool nullable = false);

        public Task<ViewGenFormBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Takes a List&lt;int&gt; rather than any sequence, so callers holding an array or a query
        /// must turn it into a List first.
        /// </summary>
        public Task<List<GenFormObject>> GetSetByIds(List<int> ids);

        public Task<List<ViewGenFormObject>> GetFullSetByIds(List<int> ids);

        public Task<List<ViewGenFormBaseObject>> GetBaseSetByIds(List<int> ids);

        #endregion

        #region Code

        public Task<GenFormObject> GetByCode(string code, bool nullable = false);

        public Task<ViewGenFormObject> GetFullByCode(string code, bool nullable = false);

        public Task<ViewGenFormBaseObject> GetBaseByCode(string code, bool nullable = false);

        #endregion

        #region Set

        public Task<List<GenFormObject>> GetAll(string cmmKeyword = null);

        public Task<List<ViewGenFormObject>> GetAllFull(string cmmKeyword = null);

        public Task<List<ViewGenFormBaseObject>> GetAllBase(string cmmKeyword = null);

        #endregion

        #region Form

        /// <summary>
        /// Both arguments are int, so the compiler cannot catch them swapped, and there is no
        /// nullable parameter, unlike the single-record lookups above.
        /// </summary>
        public Task<GenFormObject> GetFormByIdFuctionalityAndIdObject(int idFunctionality, int idObject);

        #endregion
    }
}
