/*
 * Declares asynchronous reads of executors, each offered as the stored object, the view object or
 * the base view object. They can be found by id, by a list of ids, by code, or as a set narrowed
 * by an optional keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IExecutorsService
    {
        Task<ProExecutorsObject> GetById(int id, bool nullable = false);
        Task<ViewProExecutorsObject> GetFullById(int id, bool nullable = false);
        Task<ViewProExecutorsBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Set lookups take a List of ids and return a List of the matching shape, with no nullable
        /// flag.
        /// </summary>
        Task<List<ProExecutorsObject>> GetSetByIds(List<int> ids);
        Task<List<ViewProExecutorsObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewProExecutorsBaseObject>> GetBaseSetByIds(List<int> ids);

        Task<ProExecutorsObject> GetByCode(string code, bool nullable = false);
        Task<ViewProExecutorsObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewProExecutorsBaseObject> GetBaseByCode(string code, bool nullable = false);

        Task<List<ProExecutorsObject>> GetAll(string cmmKeyword = null);
        Task<List<ViewProExecutorsObject>> GetAllFull(string cmmKeyword = null);
        Task<List<ViewProExecutorsBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
