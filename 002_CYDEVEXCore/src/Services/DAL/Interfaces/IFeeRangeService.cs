/*
 * Declares asynchronous reads of fee ranges in three result shapes, by one id, a list of ids, a
 * code, or as a whole set.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IFeeRangeService
    {
        Task<CatFeeRangeObject> GetById(int id, bool nullable = false);
        Task<ViewCatFeeRangeObject> GetFullById(int id, bool nullable = false);
        Task<ViewCatFeeRangeBaseObject> GetBaseById(int id, bool nullable = false);

        Task<List<CatFeeRangeObject>> GetSetByIds(List<int> ids);
        Task<List<ViewCatFeeRangeObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewCatFeeRangeBaseObject>> GetBaseSetByIds(List<int> ids);

        Task<CatFeeRangeObject> GetByCode(string code, bool nullable = false);
        Task<ViewCatFeeRangeObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewCatFeeRangeBaseObject> GetBaseByCode(string code, bool nullable = false);

        /// <summary>
        /// Each GetAll variant takes an optional cmmKeyword, null by default, and returns a List in
        /// its own shape.
        /// </summary>
        Task<List<CatFeeRangeObject>> GetAll(string cmmKeyword = null);
        Task<List<ViewCatFeeRangeObject>> GetAllFull(string cmmKeyword = null);
        Task<List<ViewCatFeeRangeBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
