/*
 * Declares asynchronous read operations for file records. Each returns a Task of one of three
 * result types: GenFileObject, ViewGenFileObject or ViewGenFileBaseObject. Any of the three can be
 * requested by one integer id, by a list of ids, by a string code, or as a whole list with an
 * optional cmmKeyword string. The interface keeps no state and requires no call order.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Servicio de archivo.
    /// </summary>
    public interface IFileService
    {
        #region Id

        /// <summary>
        /// A call through IFileService that omits nullable passes false, taken from this
        /// declaration even if an implementing class declares another default.
        /// </summary>
        public Task<GenFileObject> GetById(int id, bool nullable = false);

        public Task<ViewGenFileObject> GetFullById(int id, bool nullable = false);

        public Task<ViewGenFileBaseObject> GetBaseById(int id, bool nullable = false);

        public Task<List<GenFileObject>> GetSetByIds(List<int> ids);

        public Task<List<ViewGenFileObject>> GetFullSetByIds(List<int> ids);

        public Task<List<ViewGenFileBaseObject>> GetBaseSetByIds(List<int> ids);

        #endregion

        #region Code

        public Task<GenFileObject> GetByCode(string code, bool nullable = false);

        public Task<ViewGenFileObject> GetFullByCode(string code, bool nullable = false);

        public Task<ViewGenFileBaseObject> GetBaseByCode(string code, bool nullable = false);

        #endregion

        #region Set

        public Task<List<GenFileObject>> GetAll(string cmmKeyword = null);

        public Task<List<ViewGenFileObject>> GetAllFull(string cmmKeyword = null);

        public Task<List<ViewGenFileBaseObject>> GetAllBase(string cmmKeyword = null);

        #endregion
    }
}
