/*
 * Declares asynchronous reads of fees in three result shapes: the stored object, its view object
 * and its base view object. Each can be found by id, by id list, by code, or listed in full with
 * an optional keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IFeeService
    {
        /// <summary>
        /// Every method returns a Task, so callers await the result.
        /// </summary>
        Task<CatFeeObject> GetById(int id, bool nullable = false);
        Task<ViewCatFeeObject> GetFullById(int id, bool nullable = false);
        Task<ViewCatFeeBaseObject> GetBaseById(int id, bool nullable = false);

        Task<List<CatFeeObject>> GetSetByIds(List<int> ids);
        Task<List<ViewCatFeeObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewCatFeeBaseObject>> GetBaseSetByIds(List<int> ids);

        Task<CatFeeObject> GetByCode(string code, bool nullable = false);
        Task<ViewCatFeeObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewCatFeeBaseObject> GetBaseByCode(string code, bool nullable = false);

        Task<List<CatFeeObject>> GetAll(string cmmKeyword = null);
        Task<List<ViewCatFeeObject>> GetAllFull(string cmmKeyword = null);
        Task<List<ViewCatFeeBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
