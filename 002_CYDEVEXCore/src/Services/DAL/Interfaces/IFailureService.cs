/*
 * Declares asynchronous reads of equipment failures, each as the stored object, its view object or
 * its base view object, found by id, by id list, by code, or listed in full.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IFailureService
    {
        Task<EquFailureObject> GetById(int id, bool nullable = false);
        Task<ViewEquFailureObject> GetFullById(int id, bool nullable = false);
        Task<ViewEquFailureBaseObject> GetBaseById(int id, bool nullable = false);

        Task<List<EquFailureObject>> GetSetByIds(List<int> ids);
        Task<List<ViewEquFailureObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewEquFailureBaseObject>> GetBaseSetByIds(List<int> ids);

        /// <summary>
        /// Code lookups mirror the id lookups, taking a string code in place of the int id and the
        /// same nullable flag.
        /// </summary>
        Task<EquFailureObject> GetByCode(string code, bool nullable = false);
        Task<ViewEquFailureObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewEquFailureBaseObject> GetBaseByCode(string code, bool nullable = false);

        Task<List<EquFailureObject>> GetAll(string cmmKeyword = null);
        Task<List<ViewEquFailureObject>> GetAllFull(string cmmKeyword = null);
        Task<List<ViewEquFailureBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
